using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// The shipping addresses of the branch (origins of a Carta Porte).
    /// With _Seleccionar one or more can be ticked (click the first column or press space) and
    /// picked: their ids go to claseTemporalv.ListaEnteros (the highlighted one when none is
    /// ticked) and claseTemporalv.Seleccionado turns true.
    /// </summary>
    public partial class frmSucursalesDirecciones : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        private claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        private Image _ImgBlanco = Properties.Resources.blanco32;
        private Image _ImgCheck = Properties.Resources.check32;

        public bool _Seleccionar { get; set; }

        public frmSucursalesDirecciones()
        {
            InitializeComponent();
        }

        private void frmSucursalesDirecciones_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmSucursalesDirecciones_Shown(object sender, EventArgs e)
        {
            claseTemporalv.ListaEnteros.Clear();
            claseTemporalv.Seleccionado = false;
            panSeleccionar.Visible = _Seleccionar;
            Cargar();
            dgvDirecciones.Focus();
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarMarcados();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvDirecciones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1) this.dgvDirecciones.CurrentCell = this.dgvDirecciones[e.ColumnIndex, e.RowIndex];
            if (e.ColumnIndex == 0)
            {
                Marcar();
            }
        }

        private void dgvDirecciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                Marcar();
                e.SuppressKeyPress = true;
            }
        }

        private void Cargar()
        {
            dgvDirecciones.Rows.Clear();
            DataTable dt = ClassSucLoc.LeerDirecciones(new claseMireDor(1).IdSucursal);
            if (!ClassAb.DatatableWhithRows(dt)) { return; }
            foreach (DataRow row in dt.Rows)
            {
                dgvDirecciones.Rows.Add(_ImgBlanco, row["sucd_direccion"], row["sucd_razonsocial"], row["sucd_rfc"], row["sucd_cp"], 0, row["sucd_iddireccion"]);
            }
        }

        private void Marcar()
        {
            if (!ClassAb.GridWhithRowsSel(dgvDirecciones, 0)) { return; }
            int idx = dgvDirecciones.SelectedRows[0].Index;
            bool marcado = Convert.ToBoolean(dgvDirecciones.Rows[idx].Cells["dgvcSeleccionInt"].Value);
            dgvDirecciones.Rows[idx].Cells["dgvcSeleccionImg"].Value = marcado ? _ImgBlanco : _ImgCheck;
            dgvDirecciones.Rows[idx].Cells["dgvcSeleccionInt"].Value = marcado ? 0 : 1;
        }

        private void SeleccionarMarcados()
        {
            claseTemporalv.ListaEnteros.Clear();
            claseTemporalv.Seleccionado = false;
            if (!ClassAb.GridWhithRowsSel(dgvDirecciones, 0)) { return; }
            List<int> lista = new List<int>();
            foreach (DataGridViewRow row in dgvDirecciones.Rows)
            {
                if (Convert.ToBoolean(row.Cells["dgvcSeleccionInt"].Value))
                {
                    lista.Add(Convert.ToInt32(row.Cells["dgvcId"].Value));
                }
            }
            if (lista.Count == 0)
            {
                int idx = dgvDirecciones.SelectedRows[0].Index;
                lista.Add(Convert.ToInt32(dgvDirecciones.Rows[idx].Cells["dgvcId"].Value));
            }
            claseTemporalv.ListaEnteros = lista;
            claseTemporalv.Seleccionado = true;
            Close();
        }
    }
}
