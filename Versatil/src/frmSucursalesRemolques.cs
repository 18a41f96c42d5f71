/*
 * Shows the trailers returned by claseSucursalesaLocal.LeerRemolques in a read-only grid, lets the
 * user tick rows with a click on the first column or the Space key, and opens the edit dialog to
 * add or change a trailer, reloading the grid afterwards. When Seleccionar is true the select
 * panel is shown, and choosing writes the chosen trailer ids into the static
 * claseTemporalv.ListaEnteros and sets claseTemporalv.Seleccionado before closing, so the caller
 * reads the result from there once the form closes. Each mark lives in two hidden-paired cells per
 * row: the image column and the 0/1 dgvcSeleccionInt column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;
namespace Versatil
{
    public partial class frmSucursalesRemolques : Form
    {
        /// <summary>
        /// Its GridWhithRowsSel check on the grid gates every action that reads SelectedRows[0],
        /// and DatatableWhithRows gates loading.
        /// </summary>
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Ids of ticked rows collected by SeleccionarRemolque; cleared at the start of each call.
        /// </summary>
        private List<int> _listaenteros;

        /// <summary>
        /// Image for an unticked row, always paired with dgvcSeleccionInt = 0.
        /// </summary>
        private Image _ImgBlanco;

        /// <summary>
        /// Image for a ticked row, always paired with dgvcSeleccionInt = 1.
        /// </summary>
        private Image _ImgCheck;

        private Image _Img;

        private claseSucursalesaLocal ClassSucLoc;

        /// <summary>
        /// Read only in Inicializar when the form is first shown, so it must be set before showing
        /// or the select panel stays hidden.
        /// </summary>
        public bool Seleccionar { get; set; }

        public frmSucursalesRemolques()
        {
            InitializeComponent();
            _listaenteros = new List<int>();
            _ImgBlanco = Properties.Resources.blanco32;
            _ImgCheck = Properties.Resources.check32;
            ClassSucLoc = new claseSucursalesaLocal();
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form even while the grid has focus.
        /// </summary>
        private void frmSucursalesRemolques_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            Keys keys = keyCode;
            if (keys == Keys.Escape)
            {
                this.Close();
            }
        }

        private void frmSucursalesRemolques_Shown(object sender, EventArgs e)
        {
            this.Inicializar();
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            this.SeleccionarRemolque();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            this.NuevoRemolque();
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            this.ModificarRemolque();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvRemolques_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Moving the current cell first makes SelectedRows[0] the clicked row before
            // MarcarRemolque reads it; header clicks have index -1 and leave the selection as it
            // was.
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvRemolques.CurrentCell = this.dgvRemolques[e.ColumnIndex, e.RowIndex];
            if (e.ColumnIndex == 0)
            {
                this.MarcarRemolque();
            }
        }

        private void dgvRemolques_DoubleClick(object sender, EventArgs e)
        {
            this.ModificarRemolque();
        }

        private void dgvRemolques_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyCode = e.KeyCode;
            Keys keys = keyCode;
            if (keys == Keys.Space)
            {
                this.MarcarRemolque();
                // Stops the grid from also handling the Space key press.
                e.SuppressKeyPress = true;
            }
        }

        private void Inicializar()
        {
            // Clearing the shared result here means a caller sees Seleccionado false if the user
            // leaves without choosing.
            claseTemporalv.ListaEnteros.Clear();
            claseTemporalv.Seleccionado = false;
            this.dgvRemolques.Focus();
            this.panSeleccionar.Visible = this.Seleccionar;
            this.CargarRemolques();
        }

        private void CargarRemolques()
        {
            // Rows are rebuilt from scratch, so any ticks are lost on each reload after a new or
            // edited trailer.
            this.dgvRemolques.Rows.Clear();
            DataTable remolques = this.ClassSucLoc.LeerRemolques();
            bool flag = ClassAb.DatatableWhithRows(remolques);
            if (flag)
            {
                foreach (DataRow dataRow in remolques.Rows)
                {
                    string idremolque = dataRow["sucr_idremolque"].ToString();
                    string modelo = dataRow["sucr_modelo"].ToString();
                    string placas = dataRow["sucr_placas"].ToString();
                    // Adds one empty row; the new row is the last one, and every row starts
                    // unticked.
                    this.dgvRemolques.Rows.Add(1);
                    int index = this.dgvRemolques.RowCount - 1;
                    this.dgvRemolques.Rows[index].Cells["dgvcSeleccionImg"].Value = this._ImgBlanco;
                    this.dgvRemolques.Rows[index].Cells["dgvcModeloR"].Value = modelo;
                    this.dgvRemolques.Rows[index].Cells["dgvcPlacasR"].Value = placas;
                    this.dgvRemolques.Rows[index].Cells["dgvcSeleccionInt"].Value = 0;
                    this.dgvRemolques.Rows[index].Cells["dgvcIdRemolque"].Value = idremolque;
                }
            }
        }

        private void SeleccionarRemolque()
        {
            claseTemporalv.ListaEnteros.Clear();
            claseTemporalv.Seleccionado = false;
            this._listaenteros.Clear();
            bool flag = ClassAb.GridWhithRowsSel(this.dgvRemolques, 0);
            if (flag)
            {
                foreach (DataGridViewRow dataGridViewRow in (IEnumerable)this.dgvRemolques.Rows)
                {
                    // The cell holds 0 or 1, which Convert.ToBoolean turns into false or true.
                    bool seleccionado = Convert.ToBoolean(dataGridViewRow.Cells["dgvcSeleccionInt"].Value);
                    if (seleccionado)
                    {
                        int idremolque = Convert.ToInt32(dataGridViewRow.Cells["dgvcIdRemolque"].Value);
                        this._listaenteros.Add(idremolque);
                    }
                }
                // With rows of ids 7 and 9 ticked the result is [7, 9]; with none ticked the
                // highlighted row alone is used, e.g. [4].
                flag = (this._listaenteros.Count > 0);
                if (flag)
                {
                    // Hands over this form's list object itself rather than filling the shared
                    // one.
                    claseTemporalv.ListaEnteros = this._listaenteros;
                    claseTemporalv.Seleccionado = true;
                    this.Close();
                }
                else
                {
                    int index = this.dgvRemolques.SelectedRows[0].Index;
                    int idremolque = Convert.ToInt32(this.dgvRemolques.Rows[index].Cells["dgvcIdRemolque"].Value);
                    claseTemporalv.ListaEnteros.Add(idremolque);
                    claseTemporalv.Seleccionado = true;
                    this.Close();
                }
            }
        }

        private void NuevoRemolque()
        {
            // ShowDialog blocks until the edit dialog closes, and only then is the grid reloaded.
            using (frmEditarSucursalesRemolques frmEditarSucursalesRemolques = new frmEditarSucursalesRemolques())
            {
                frmEditarSucursalesRemolques.ShowDialog();
            }
            this.CargarRemolques();
        }

        private void ModificarRemolque()
        {
            bool flag = ClassAb.GridWhithRowsSel(this.dgvRemolques, 0);
            if (flag)
            {
                int index = this.dgvRemolques.SelectedRows[0].Index;
                int idRemolque = Convert.ToInt32(this.dgvRemolques.Rows[index].Cells["dgvcIdRemolque"].Value);
                using (frmEditarSucursalesRemolques frmEditarSucursalesRemolques = new frmEditarSucursalesRemolques())
                {
                    // Giving the dialog the id makes it edit that trailer; NuevoRemolque passes no
                    // id.
                    frmEditarSucursalesRemolques.IdRemolque = idRemolque;
                    frmEditarSucursalesRemolques.ShowDialog();
                }
                this.CargarRemolques();
            }
        }

        private void MarcarRemolque()
        {
            bool flag = ClassAb.GridWhithRowsSel(this.dgvRemolques, 0);
            if (flag)
            {
                int index = this.dgvRemolques.SelectedRows[0].Index;
                // The row is first reset to unticked and then ticked only if it was unticked, so 1
                // becomes 0 and 0 becomes 1.
                bool flag2 = Convert.ToBoolean(this.dgvRemolques.Rows[index].Cells["dgvcSeleccionInt"].Value);
                this.dgvRemolques.Rows[index].Cells["dgvcSeleccionImg"].Value = this._ImgBlanco;
                this.dgvRemolques.Rows[index].Cells["dgvcSeleccionInt"].Value = 0;
                bool flag3 = !flag2;
                if (flag3)
                {
                    this.dgvRemolques.Rows[index].Cells["dgvcSeleccionImg"].Value = this._ImgCheck;
                    this.dgvRemolques.Rows[index].Cells["dgvcSeleccionInt"].Value = 1;
                }
            }
        }
    }
}
