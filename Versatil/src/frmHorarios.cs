/*
 * Lists schedules in a read-only grid and lets the user add, modify or delete them from menu
 * items, F1/F2/F3 keys or a double-click, with Escape closing the form. Every editing path first
 * calls NubeActualizadaNube(true), stores the result in claseTemporalv.NubeActualizadaNube, and
 * stops if it is false. Add and modify open frmEditarHorarios as a modal dialog, passing IdHorario
 * only when modifying, and then reload the grid. Delete asks for confirmation through
 * ClassAv.Alerta, which writes the answer back into _Respuesta.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Catálogo de horarios: da de alta y modifica (frmEditarHorarios) y da de baja.
    /// </summary>
    public partial class frmHorarios : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// La pregunta de frmMessageBox escribe aqui la respuesta.
        /// </summary>
        public bool _Respuesta { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        claseHorarios ClassHorarios = new claseHorarios();
        claseHorariosLocal ClassHorariosLoc = new claseHorariosLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        claseConexion ClassC = new claseConexion();
        #endregion

        public frmHorarios()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmHorarios_Shown(object sender, EventArgs e)
        {
            ListaHorarios();
        }

        private void frmHorarios_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys arrive here even while the grid has
            // focus.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    NuevoHorario();
                    break;
                case Keys.F2:
                    ModificarHorario();
                    break;
                case Keys.F3:
                    BorrarHorario();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevoHorario();
        }

        private void toolModificar_Click(object sender, EventArgs e)
        {
            ModificarHorario();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarHorario();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvHorarios_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking a header does not open the
            // editor.
            if (e.RowIndex >= 0) { ModificarHorario(); }
        }
        #endregion

        #region Metodos Locales
        private void ListaHorarios()
        {
            // Clearing first keeps a reload from duplicating rows. If the table has no rows, the
            // grid is left empty. Times are shown as HH:mm, for example 14:30.
            dgvHorarios.Rows.Clear();
            DataTable dt = ClassHorariosLoc.LeerHorarios();
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow dr in dt.Rows)
            {
                dgvHorarios.Rows.Add(Convert.ToInt32(dr["hor_id"]), dr["hor_nombre"].ToString(),
                    Convert.ToDateTime(dr["hor_inicio"]).ToString("HH:mm"), Convert.ToDateTime(dr["hor_fin"]).ToString("HH:mm"));
            }
        }

        private void NuevoHorario()
        {
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            using (frmEditarHorarios f = new frmEditarHorarios())
            {
                f.ShowDialog();
            }
            // The grid reloads after the dialog closes, however it was closed.
            ListaHorarios();
        }

        private void ModificarHorario()
        {
            if (!ClassAb.GridWhithRowsSel(dgvHorarios)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            using (frmEditarHorarios f = new frmEditarHorarios())
            {
                // The id comes from the single selected row; the GridWhithRowsSel check above
                // guards this index.
                f.IdHorario = Convert.ToInt32(dgvHorarios.SelectedRows[0].Cells["dgvcIdHorario"].Value);
                f.ShowDialog();
            }
            ListaHorarios();
        }

        private void BorrarHorario()
        {
            if (!ClassAb.GridWhithRowsSel(dgvHorarios)) { return; }
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            if (!claseTemporalv.NubeActualizada) { return; }
            // The id is read before the confirmation dialog.
            int idhorario = Convert.ToInt32(dgvHorarios.SelectedRows[0].Cells["dgvcIdHorario"].Value);
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "HORARIOS", "DESEA BORRAR EL HORARIO ?", this);
            if (!_Respuesta) { return; }
            // On success the data is synchronised and the grid reloaded; on failure the grid is
            // left as it was.
            if (ClassHorarios.DeleteHorario(idhorario, ClassHorarios.SiguienteConsecutivo()))
            {
                ClassAv.SincronizarDB("importandonube", "HORARIOS");
                ClassAv.Alerta(TipoAlerta.Correcto, "HORARIOS", "HORARIO BORRADO");
                ListaHorarios();
            }
            else
            {
                ClassAv.Alerta(TipoAlerta.Error, "HORARIOS", "HORARIO NO BORRADO");
            }
        }
        #endregion
    }
}
