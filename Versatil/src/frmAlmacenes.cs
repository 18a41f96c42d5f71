/*
 * Lists the warehouses in a grid with their branch name, and lets the user add, edit or delete one
 * from the toolbar, with F1, F2, F3, Enter or Delete, or by double-clicking a row. Each action
 * first checks that a row is selected where it needs one. It then stores the result of
 * NubeActualizadaNube(true) in the shared claseTemporalv.NubeActualizada and checks a permission
 * key, and it returns silently if either check fails. After the edit dialog closes, or after a
 * delete succeeds, the list is rebuilt. ClassO is only assigned in Inicializar, which runs on
 * Shown, and every action reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Catálogo de almacenes: da de alta y modifica (frmEditarAlmacenes) y da de baja.
    /// </summary>
    public partial class frmAlmacenes : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// La pregunta de frmMessageBox escribe aqui la respuesta.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        /// <summary>
        /// Null until Inicializar runs; ListaAlmacenes and all three actions read IdEmpresa,
        /// Permisos, IdSucursal or IdTerminal from it.
        /// </summary>
        claseMireDor ClassO;
        claseAlmacenesa ClassAlm = new claseAlmacenesa();
        claseAlmacenesaLocal ClassAlmLoc = new claseAlmacenesaLocal();
        claseSucursalesJalmeniaLocal ClassSucOLoc = new claseSucursalesJalmeniaLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        claseConexion ClassC = new claseConexion();
        #endregion

        public frmAlmacenes()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmAlmacenes_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmAlmacenes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevoAlmacen();
                    break;
                case Keys.F2:
                    ModificarAlmacen();
                    break;
                case Keys.F3:
                    BorrarAlmacen();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoAlmacen();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarAlmacen();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarAlmacen();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvAlmacenes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click reports RowIndex -1, so only clicks on data rows open the
            // editor.
            if (e.RowIndex >= 0) { ModificarAlmacen(); }
        }

        private void dgvAlmacenes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Stops the grid's own handling of the key, such as Enter moving the selection
                    // down a row, so the action reads the row the user pressed the key on.
                    e.SuppressKeyPress = true;
                    ModificarAlmacen();
                    break;
                case Keys.Delete:
                    e.SuppressKeyPress = true;
                    BorrarAlmacen();
                    break;
            }
        }
        #endregion

        #region Metodos Locales
        private void Inicializar()
        {
            // Must come before ListaAlmacenes, which needs ClassO.IdEmpresa to load the branches.
            ClassO = new claseMireDor(1);
            ListaAlmacenes();
            dgvAlmacenes.Focus();
        }

        private void ListaAlmacenes()
        {
            Cursor = Cursors.WaitCursor;
            // The branch names come from the company's branches; a warehouse of a branch not in
            // the list shows its id.
            Dictionary<int, string> sucursales = new Dictionary<int, string>();
            DataTable dtSuc = ClassSucOLoc.LeerSucursales(ClassO.IdEmpresa);
            if (ClassAb.DatatableWhithRows(dtSuc))
            {
                // The indexer is used instead of Add, so a repeated suc_id keeps the last name
                // instead of throwing.
                foreach (DataRow dr in dtSuc.Rows) { sucursales[Convert.ToInt32(dr["suc_id"])] = dr["suc_nombre"].ToString(); }
            }
            // Cleared before refilling, because the list is reloaded after every action and would
            // otherwise show duplicates.
            dgvAlmacenes.Rows.Clear();
            DataTable dt = ClassAlmLoc.ListaAlmacenes();
            if (ClassAb.DatatableWhithRows(dt))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    int idsucursal = Convert.ToInt32(dr["alm_idsucursal"]);
                    string sucursal = sucursales.ContainsKey(idsucursal) ? sucursales[idsucursal] : idsucursal.ToString();
                    // Values go in column order: id, name, branch. The actions later read the id
                    // back from the dgvcIdAlmacen cell, not from the text.
                    dgvAlmacenes.Rows.Add(Convert.ToInt32(dr["alm_id"]), dr["alm_nombre"].ToString(), sucursal);
                }
            }
            Cursor = Cursors.Default;
        }

        private void NuevoAlmacen()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            // Each action uses its own permission key: ingresaralm, modificaralm or borraralm.
            if (!ClassAv.Permisos(ClassO.Permisos, "ingresaralm")) { return; }
            // Opened without IdAlmacen, unlike ModificarAlmacen, which sets it.
            using (frmEditarAlmacenes f = new frmEditarAlmacenes())
            {
                f.ShowDialog();
            }
            // ShowDialog's result is ignored, so the list reloads even when the dialog is
            // cancelled.
            ListaAlmacenes();
        }

        private void ModificarAlmacen()
        {
            // The selection check runs before the cloud check, so nothing is called when no row is
            // selected.
            if (!ClassAb.GridWhithRowsSel(dgvAlmacenes)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "modificaralm")) { return; }
            int idalmacen = Convert.ToInt32(dgvAlmacenes.SelectedRows[0].Cells["dgvcIdAlmacen"].Value);
            using (frmEditarAlmacenes f = new frmEditarAlmacenes())
            {
                f.IdAlmacen = idalmacen;
                f.ShowDialog();
            }
            ListaAlmacenes();
        }

        private void BorrarAlmacen()
        {
            if (!ClassAb.GridWhithRowsSel(dgvAlmacenes)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            if (!ClassAv.Permisos(ClassO.Permisos, "borraralm")) { return; }
            int idalmacen = Convert.ToInt32(dgvAlmacenes.SelectedRows[0].Cells["dgvcIdAlmacen"].Value);
            // Reset first, so that if the question closes without writing an answer the delete
            // counts as declined.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "ALMACENES", "DESEA BORRAR EL ALMACEN ?", this);
            if (!_Respuesta) { return; }
            // The cloud row is marked inactive under the next consecutive, which the import then
            // brings to the local copy.
            string consecutivo = "@almcons";
            // The batch must keep this order: declare the BIGINT variable, assign it the next
            // consecutive, then use it in the delete statement.
            string sql = ClassC.VariableDeclarar(consecutivo, "BIGINT");
            sql += ClassAlm.SiguienteConsecutivoAlmacenStr(consecutivo);
            sql += ClassAlm.DeleteAlmacenStr(consecutivo, idalmacen);
            // For example, IdSucursal 2 and IdTerminal 5 give "almbor2t5", which is passed with
            // the "nube" target to LlamarSp.
            string numequipo = "almbor" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            if (ClassC.LlamarSp(numequipo, sql, "nube"))
            {
                // Runs only when the batch succeeds, and before ListaAlmacenes, because the list
                // is read from the local copy through ClassAlmLoc.
                ClassAv.SincronizarDB("importandonube", "ALMACEN");
                ClassAv.Alerta(TipoAlerta.Correcto, "ALMACENES", "ALMACEN BORRADO");
                ListaAlmacenes();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "ALMACENES", "ALMACEN NO BORRADO");
            }
        }
        #endregion
    }
}
