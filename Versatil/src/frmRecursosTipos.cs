/*
 * Keeps the list of active resource types in step with user actions. Every list, search and
 * refresh goes through LlenarGrid, which rebuilds the grid from a local DataTable and drops rows
 * whose rect_status is not 1. Add and edit open frmEditarRecursosTipos as a modal dialog and
 * refresh the grid after it closes. Delete first asks for confirmation through _Respuesta, then
 * calls ClassRecurTipo and SincronizarDB, and finally removes the grid row. ClassRecurTipoLoc is
 * shared by listing and searching, and ModificarTipo replaces it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Catalogo de tipos de recurso (CONFIGURACION > TIPOS DE RECURSOS): busca en la tabla local,
    /// da de alta y modifica con frmEditarRecursosTipos y da de baja en la nube.
    /// </summary>
    public partial class frmRecursosTipos : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseRecursosTipos ClassRecurTipo = new claseRecursosTipos();
        claseRecursosTiposLocal ClassRecurTipoLoc = new claseRecursosTiposLocal();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// La pregunta de frmMessageBox escribe aqui la respuesta.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmRecursosTipos()
        {
            InitializeComponent();
        }

        private void frmRecursosTipos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmRecursosTipos_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoTipo();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarTipo();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarTipo();
        }

        private void toolLista_Click(object sender, EventArgs e)
        {
            ListaTipos();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            dgvTipos.Rows.Clear();
            // Every keystroke clears the grid, and a search runs only when the trimmed text has at
            // least two characters. For example, "a" leaves the grid empty, while "ab" calls
            // BuscarTipos with limite true.
            if (txtBuscar.Text.Trim().Length > 1) { BuscarTipos(txtBuscar.Text.Trim(), true); }
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Ctrl+Enter searches with limite false, the same as pbTodaCoincidencia. Plain
                    // Enter opens a new type when the box is empty and otherwise edits the
                    // selected row.
                    if (e.Control) { BuscarTipos(txtBuscar.Text.Trim(), false); }
                    else if (txtBuscar.Text.Trim().Length == 0) { NuevoTipo(); }
                    else { ModificarTipo(); }
                    break;
                case Keys.Down:
                    // Focus moves to the grid only when it has rows, so Down on an empty result
                    // stays in the search box.
                    if (dgvTipos.RowCount > 0) { dgvTipos.Focus(); }
                    break;
            }
        }

        private void pbTodaCoincidencia_Click(object sender, EventArgs e)
        {
            BuscarTipos(txtBuscar.Text.Trim(), false);
        }

        private void dgvTipos_DoubleClick(object sender, EventArgs e)
        {
            ModificarTipo();
        }

        private void dgvTipos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Marking the key as suppressed keeps the grid from also handling Enter or
                    // Delete.
                    e.SuppressKeyPress = true;
                    ModificarTipo();
                    break;
                case Keys.Delete:
                    e.SuppressKeyPress = true;
                    BorrarTipo();
                    break;
            }
        }

        private void Inicializar()
        {
            ListaTipos();
            txtBuscar.Focus();
        }

        private void ListaTipos()
        {
            LlenarGrid(ClassRecurTipoLoc.LeerRecursos());
        }

        private void BuscarTipos(string letra, bool limite)
        {
            LlenarGrid(ClassRecurTipoLoc.BuscarRecursos(letra, limite, 0, 5));
        }

        private void LlenarGrid(DataTable dt)
        {
            dgvTipos.Rows.Clear();
            // If the helper reports no rows, the grid stays empty after the Clear above.
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                // Los tipos dados de baja siguen en la tabla local con status 0.
                if (Convert.ToInt32(row["rect_status"]) != 1) { continue; }
                // Values are added by position. ModificarTipo and BorrarTipo read the id back from
                // the dgvcIdTipo cell, so that column must line up with the second value.
                dgvTipos.Rows.Add(row["rect_nombre"].ToString(), Convert.ToInt32(row["rect_id"]));
            }
        }

        private void NuevoTipo()
        {
            using (frmEditarRecursosTipos frm = new frmEditarRecursosTipos())
            {
                frm.ShowDialog();
            }
            // The full list is reloaded, so any search text still in txtBuscar no longer matches
            // what the grid shows.
            ListaTipos();
            txtBuscar.Focus();
        }

        private void ModificarTipo()
        {
            if (!ClassAb.GridWhithRowsSel(dgvTipos, 0)) { return; }
            // The row index is captured before the dialog opens, so the same row is updated after
            // it closes.
            int renglon = dgvTipos.SelectedRows[0].Index;
            int idtipo = Convert.ToInt32(dgvTipos.Rows[renglon].Cells["dgvcIdTipo"].Value);
            using (frmEditarRecursosTipos frm = new frmEditarRecursosTipos())
            {
                frm.IdRecursoTipo = idtipo;
                frm.ShowDialog();
            }
            // Se relee el tipo para mostrar lo guardado.
            ClassRecurTipoLoc = new claseRecursosTiposLocal(idtipo);
            // From here on, the field holds the instance built for this id, and later list and
            // search calls go through it. Only the name cell of the captured row is refreshed; the
            // filter is not rerun.
            dgvTipos.Rows[renglon].Cells["dgvcNombre"].Value = ClassRecurTipoLoc.Nombre;
            txtBuscar.Focus();
        }

        private void BorrarTipo()
        {
            if (!ClassAb.GridWhithRowsSel(dgvTipos, 0)) { return; }
            // The flag is reset before asking, so closing the question without answering counts as
            // "no".
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "TIPOS DE RECURSOS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            int renglon = dgvTipos.SelectedRows[0].Index;
            int idtipo = Convert.ToInt32(dgvTipos.Rows[renglon].Cells["dgvcIdTipo"].Value);
            // A new consecutive number is fetched right before each delete and passed along with
            // the id.
            long consecutivo = ClassRecurTipo.SiguienteConsecutivo();
            ClassRecurTipo.DeleteRecursoTipo(consecutivo, idtipo);
            ClassAv.SincronizarDB("importandonube", "RECURSOS TIPOS");
            ClassAv.Alerta(TipoAlerta.Informacion, "TIPOS DE RECURSOS", "TIPO BORRADO");
            // The row is removed by its captured index instead of reloading the grid, so the
            // current filtered view is kept.
            dgvTipos.Rows.RemoveAt(renglon);
            txtBuscar.Focus();
        }
    }
}
