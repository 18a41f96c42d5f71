/*
 * Builds a set of (family, department) pairs in ClassS's temporary selection while the user
 * browses. The left grid lists families; selecting one fills the right grid with its departments,
 * each shown as checked when its pair is already stored, so marks survive switching families.
 * Clicking, Space, F1 and F2 write to the stored pairs immediately and update a hidden 0/1 column
 * together with the icon. Closing by F10, Esc or Aceptar saves nothing extra, because every toggle
 * was already written. MarcarCla2 reads dgvcSelInt to choose between insert and delete, so that
 * column must stay in step with the image.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Elige varias clasificaciones para un reporte: familias (clasificacion 1) a la izquierda y
    /// sus departamentos (clasificacion 2) a la derecha; cada departamento marcado queda en la
    /// tabla temporal de claseSpeculum (tempseleccionarcla1cla2), que el reporte lee al cerrarse
    /// esta ventana.
    /// </summary>
    public partial class frmArticulosClaSelMultiple : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        private Image _ImgCheck;
        private Image _ImgBlanco;
        private claseArticulosCla1Local ClassCla1Loc = new claseArticulosCla1Local();
        private claseArticulosCla2Local ClassCla2Loc = new claseArticulosCla2Local();
        private claseSpeculum ClassS = new claseSpeculum();

        public frmArticulosClaSelMultiple()
        {
            // Both images are loaded once and the same instances are placed in every row's image
            // cell.
            _ImgCheck = Properties.Resources.check32;
            _ImgBlanco = Properties.Resources.blanco32;
            InitializeComponent();
        }

        #region Eventos
        private void frmArticulosClaSelMultiple_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void frmArticulosClaSelMultiple_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                // toolAceptar has no ShortcutKeys, so F10 is handled here through KeyPreview; F1
                // and F2 reach their menu items through ShortcutKeys.
                case Keys.F10:
                    Close();
                    break;
            }
        }

        private void toolTodos_Click(object sender, EventArgs e)
        {
            MarcarTodosCla2(true);
        }

        private void toolNinguno_Click(object sender, EventArgs e)
        {
            MarcarTodosCla2(false);
        }

        private void toolAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvCla1_SelectionChanged(object sender, EventArgs e)
        {
            // SelectionChanged also fires while Inicializar clears and fills the grid; only
            // changes made while dgvCla1 has focus reload the departments, and Inicializar calls
            // ListaCla2 itself.
            if (ActiveControl == dgvCla1)
            {
                ListaCla2();
            }
        }

        private void dgvCla2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1, so only a real cell moves the current cell; with
            // FullRowSelect this selects the row that MarcarCla2 then reads.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvCla2.CurrentCell = this.dgvCla2[e.ColumnIndex, e.RowIndex];
            MarcarCla2();
        }

        private void dgvCla2_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    MarcarCla2();
                    break;
            }
        }
        #endregion

        #region Metodos
        private void Inicializar()
        {
            dgvCla1.Rows.Clear();
            DataTable dt = ClassCla1Loc.LeerFiltrosParaSeleccionar();
            foreach (DataRow dr in dt.Rows)
            {
                // Values follow column order: visible name first, then the hidden id.
                dgvCla1.Rows.Add(dr["fil_nombre"].ToString(), Convert.ToInt32(dr["fil_id"]));
            }
            if (ClassAb.GridWhithRows(dgvCla1))
            {
                // The first family is selected and listed explicitly, because the ActiveControl
                // check suppresses the SelectionChanged reload at this point.
                dgvCla1.Rows[0].Selected = true;
                ListaCla2();
            }
            dgvCla1.Focus();
        }

        /// <summary>
        /// The departments of the selected family, marked when the pair is already in the
        /// temporary selection.
        /// </summary>
        private void ListaCla2()
        {
            dgvCla2.Rows.Clear();
            if (!ClassAb.GridWhithRowsSel(dgvCla1))
            {
                return;
            }
            int idcla1 = Convert.ToInt32(dgvCla1.SelectedRows[0].Cells["dgvcIdCla1"].Value);
            List<int> marcados = new List<int>();
            // Reads the whole temporary table and filters by family in memory, e.g. pairs (3,7),
            // (3,9), (4,7) with idcla1 3 give marcados [7, 9].
            foreach (DataRow dr in ClassS.LeerTempSeleccionarCla1Cla2().Rows)
            {
                if (Convert.ToInt32(dr["temp_idcla1"]) == idcla1)
                {
                    marcados.Add(Convert.ToInt32(dr["temp_idcla2"]));
                }
            }
            foreach (DataRow dr in ClassCla2Loc.LeerCla2DeCla1(idcla1).Rows)
            {
                int idcla2 = Convert.ToInt32(dr["fil_id"]);
                bool marcado = marcados.Contains(idcla2);
                // Values follow the four columns: icon, name, 0/1 flag, hidden id.
                dgvCla2.Rows.Add(marcado ? _ImgCheck : _ImgBlanco, dr["fil_nombre"].ToString(), marcado ? 1 : 0, idcla2);
            }
        }

        /// <summary>
        /// Toggles the selected department in the grid and in the temporary selection.
        /// </summary>
        private void MarcarCla2()
        {
            if (!ClassAb.GridWhithRowsSel(dgvCla2) || !ClassAb.GridWhithRowsSel(dgvCla1))
            {
                return;
            }
            DataGridViewRow cla1 = dgvCla1.SelectedRows[0];
            DataGridViewRow cla2 = dgvCla2.SelectedRows[0];
            int idcla1 = Convert.ToInt32(cla1.Cells["dgvcIdCla1"].Value);
            int idcla2 = Convert.ToInt32(cla2.Cells["dgvcIdCla2"].Value);
            // The flag cell holds 0 or 1, so 1 converts to true and leads to removal.
            bool marcado = Convert.ToBoolean(cla2.Cells["dgvcSelInt"].Value);
            if (marcado)
            {
                ClassS.DeleteTempSeleccionarCla1Cla2(idcla1, idcla2);
                cla2.Cells["dgvcSelImg"].Value = _ImgBlanco;
                cla2.Cells["dgvcSelInt"].Value = 0;
            }
            else
            {
                // Stores both names alongside the ids, so readers of the temporary table get the
                // labels without a further lookup.
                ClassS.InsertTempSeleccionarCla1Cla2(idcla1, cla1.Cells["dgvcCla1"].Value.ToString(), idcla2, cla2.Cells["dgvcCla2"].Value.ToString());
                cla2.Cells["dgvcSelImg"].Value = _ImgCheck;
                cla2.Cells["dgvcSelInt"].Value = 1;
            }
        }

        /// <summary>
        /// Marks or clears every department of the selected family.
        /// </summary>
        private void MarcarTodosCla2(bool marcar)
        {
            if (!ClassAb.GridWhithRowsSel(dgvCla1))
            {
                return;
            }
            DataGridViewRow cla1 = dgvCla1.SelectedRows[0];
            int idcla1 = Convert.ToInt32(cla1.Cells["dgvcIdCla1"].Value);
            // Removing the family's pairs first keeps "all" from storing a pair twice and lets
            // "none" end with no pairs at all for this family.
            ClassS.DeleteTempSeleccionarCla1(idcla1);
            // Walks the rows that ListaCla2 filled for the same selected family, so every inserted
            // pair belongs to idcla1.
            foreach (DataGridViewRow cla2 in dgvCla2.Rows)
            {
                if (marcar)
                {
                    ClassS.InsertTempSeleccionarCla1Cla2(idcla1, cla1.Cells["dgvcCla1"].Value.ToString(),
                        Convert.ToInt32(cla2.Cells["dgvcIdCla2"].Value), cla2.Cells["dgvcCla2"].Value.ToString());
                }
                cla2.Cells["dgvcSelImg"].Value = marcar ? _ImgCheck : _ImgBlanco;
                cla2.Cells["dgvcSelInt"].Value = marcar ? 1 : 0;
            }
        }
        #endregion
    }
}
