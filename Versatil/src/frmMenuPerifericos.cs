/*
 * Lets the user manage the terminal's scales and scale labels in two grids, and opens the printer
 * dialog modally from the toolbar. Both grids are filled when the form is shown and rebuilt after
 * every editor dialog, activation or delete, so they always show what the data classes currently
 * return. Each row keeps its record id in a named id cell, which the selection helpers read back
 * to hand to the editor forms or to the update and delete calls. The Nueva buttons pass id 0
 * instead of a selected id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Perifericos de la terminal (CONFIGURACION > PERIFERICOS, y desde los formatos de
    /// impresion): IMPRESORAS abre frmImpresora (impresoras y copias por documento); las basculas
    /// de la terminal (una sola activa, la que leen las ventanas de venta) se dan de alta y
    /// modifican con frmEditarBasculas; las etiquetas de bascula con frmEditarBasculasEtiquetas.
    /// </summary>
    public partial class frmMenuPerifericos : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseBasculasLocal ClassBasLoc = new claseBasculasLocal();
        claseBasculasEtiquetasLocal ClassBasEtiLoc = new claseBasculasEtiquetasLocal();
        claseAssortedv ClassAv = new claseAssortedv();
        /// <summary>
        /// Shared images for the first grid column: the check marks an active scale or label, the
        /// blank marks the rest.
        /// </summary>
        private Image _imgmarca = Properties.Resources.check32;
        private Image _imgblanco = Properties.Resources.blanco32;

        /// <summary>
        /// Must be set to true from outside during BorrarBascula's confirmation alert; only then
        /// does the delete go ahead.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmMenuPerifericos()
        {
            InitializeComponent();
        }

        private void frmMenuPerifericos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmMenuPerifericos_Shown(object sender, EventArgs e)
        {
            // Both grids are reloaded every time the form is shown.
            CargarBasculas();
            CargarEtiquetas();
        }

        private void toolImpresoras_Click(object sender, EventArgs e)
        {
            using (frmImpresora frm = new frmImpresora())
            {
                frm.ShowDialog();
            }
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnNuevaBascula_Click(object sender, EventArgs e)
        {
            // Passes id 0 rather than a selected row; EditarBascula reloads the grid afterwards
            // either way.
            EditarBascula(0);
        }

        private void btnModificarBascula_Click(object sender, EventArgs e)
        {
            ModificarBascula();
        }

        private void btnBorrarBascula_Click(object sender, EventArgs e)
        {
            BorrarBascula();
        }

        private void btnActivarBascula_Click(object sender, EventArgs e)
        {
            ActivarBascula();
        }

        private void dgvBasculas_DoubleClick(object sender, EventArgs e)
        {
            ModificarBascula();
        }

        private void btnNuevaEtiqueta_Click(object sender, EventArgs e)
        {
            EditarEtiqueta(0, false);
        }

        private void btnModificarEtiqueta_Click(object sender, EventArgs e)
        {
            if (ClassAb.GridWhithRowsSel(dgvEtiquetas, 0)) { EditarEtiqueta(IdEtiquetaSeleccionada(), false); }
        }

        private void btnClonarEtiqueta_Click(object sender, EventArgs e)
        {
            // Same selected id as Modificar, but with the editor's ClonarEtiqueta set to true.
            if (ClassAb.GridWhithRowsSel(dgvEtiquetas, 0)) { EditarEtiqueta(IdEtiquetaSeleccionada(), true); }
        }

        private void dgvEtiquetas_DoubleClick(object sender, EventArgs e)
        {
            if (ClassAb.GridWhithRowsSel(dgvEtiquetas, 0)) { EditarEtiqueta(IdEtiquetaSeleccionada(), false); }
        }

        #region Basculas

        private void CargarBasculas()
        {
            // Cleared first so a reload replaces the rows instead of appending to them; if the
            // table has no rows, the grid simply stays empty.
            dgvBasculas.Rows.Clear();
            DataTable dt = ClassBasLoc.LeerBasculas();
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                bool activa = Convert.ToBoolean(row["bas_activa"]);
                // The four values must follow the grid's column order, because
                // IdBasculaSeleccionada reads the id back through the dgvcIdBascula column name.
                dgvBasculas.Rows.Add(activa ? _imgmarca : _imgblanco, row["bas_modelo"].ToString(), row["bas_puerto"].ToString(),
                    Convert.ToInt32(row["bas_id"]));
            }
        }

        /// <summary>
        /// Indexes SelectedRows[0] without a check, so it throws when no row is selected; every
        /// caller first tests the grid with ClassAb.GridWhithRowsSel.
        /// </summary>
        private int IdBasculaSeleccionada()
        {
            int renglon = dgvBasculas.SelectedRows[0].Index;
            return Convert.ToInt32(dgvBasculas.Rows[renglon].Cells["dgvcIdBascula"].Value);
        }

        private void ModificarBascula()
        {
            if (ClassAb.GridWhithRowsSel(dgvBasculas, 0)) { EditarBascula(IdBasculaSeleccionada()); }
        }

        /// <summary>
        /// Shows the editor modally with the given id, then rebuilds the grid after it closes,
        /// whether or not anything was saved.
        /// </summary>
        private void EditarBascula(int idbascula)
        {
            using (frmEditarBasculas frm = new frmEditarBasculas())
            {
                frm._IdBascula = idbascula;
                frm.ShowDialog();
            }
            CargarBasculas();
        }

        /// <summary>
        /// Deja activa solo la bascula elegida; BasculaActiva es la que abren las ventanas de
        /// venta.
        /// </summary>
        private void ActivarBascula()
        {
            if (!ClassAb.GridWhithRowsSel(dgvBasculas, 0)) { return; }
            // Sends the selected id with 1, then reloads so the check image follows whatever the
            // data now marks as active.
            ClassBasLoc.UpdateBascula(IdBasculaSeleccionada(), 1);
            CargarBasculas();
        }

        private void BorrarBascula()
        {
            if (!ClassAb.GridWhithRowsSel(dgvBasculas, 0)) { return; }
            // Reset before asking, so that a true left over from an earlier alert cannot let the
            // delete through when this alert is dismissed.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "BASCULAS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            ClassBasLoc.DeleteBascula(IdBasculaSeleccionada());
            CargarBasculas();
        }

        #endregion

        #region Etiquetas

        private void CargarEtiquetas()
        {
            dgvEtiquetas.Rows.Clear();
            // Every label is listed, active or not; eti_activa only chooses the image.
            DataTable dt = ClassBasEtiLoc.LeerEtiquetasTodas();
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                bool activa = Convert.ToBoolean(row["eti_activa"]);
                dgvEtiquetas.Rows.Add(activa ? _imgmarca : _imgblanco, row["eti_descripcion"].ToString(), row["eti_digitosiniciales"].ToString(),
                    Convert.ToInt32(row["eti_id"]));
            }
        }

        /// <summary>
        /// Has the same precondition as IdBasculaSeleccionada: a row must be selected, which all
        /// three label callers check first.
        /// </summary>
        private int IdEtiquetaSeleccionada()
        {
            int renglon = dgvEtiquetas.SelectedRows[0].Index;
            return Convert.ToInt32(dgvEtiquetas.Rows[renglon].Cells["dgvcIdEtiqueta"].Value);
        }

        private void EditarEtiqueta(int idetiqueta, bool clonar)
        {
            using (frmEditarBasculasEtiquetas frm = new frmEditarBasculasEtiquetas())
            {
                frm.IdEtiqueta = idetiqueta;
                // The clone flag travels with the id of the selected label; the new-label button
                // passes 0 and false.
                frm.ClonarEtiqueta = clonar;
                frm.ShowDialog();
            }
            // Rebuilt after the dialog closes, so added, changed or cloned labels show up.
            CargarEtiquetas();
        }

        #endregion
    }
}
