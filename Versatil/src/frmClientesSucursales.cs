using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Sucursales (nombres) del cliente IdCliente: agregar y quitar. Con Seleccionar, la elegida
    /// queda en claseTemporalv.SucursalCliente.
    /// </summary>
    public partial class frmClientesSucursales : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();

        private claseClientesaLocal ClassCteLoc = new claseClientesaLocal();
        private claseAssortedv ClassAv = new claseAssortedv();

        public int IdCliente { get; set; }
        public string NombreCliente { get; set; } = string.Empty;
        public bool Seleccionar { get; set; }
        public bool _Respuesta { get; set; }

        public frmClientesSucursales()
        {
            InitializeComponent();
        }

        private void frmClientesSucursales_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmClientesSucursales_Shown(object sender, EventArgs e)
        {
            lblCliente.Text = NombreCliente;
            toolSeleccionar.Visible = Seleccionar;
            toolAgregar.Visible = !Seleccionar;
            toolQuitar.Visible = !Seleccionar;
            txtSucursal.Visible = !Seleccionar;
            CargarSucursales();
        }

        private void toolSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionarSucursal();
        }

        private void toolAgregar_Click(object sender, EventArgs e)
        {
            AgregarSucursal();
        }

        private void toolQuitar_Click(object sender, EventArgs e)
        {
            QuitarSucursal();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvSucursales_DoubleClick(object sender, EventArgs e)
        {
            if (Seleccionar) { SeleccionarSucursal(); }
        }

        private void txtSucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                AgregarSucursal();
            }
        }

        private void CargarSucursales()
        {
            dgvSucursales.Rows.Clear();
            DataTable dt = ClassCteLoc.LeerSucursales(IdCliente);
            foreach (DataRow row in dt.Rows)
            {
                dgvSucursales.Rows.Add(row["suc_nombre"].ToString());
            }
        }

        private void SeleccionarSucursal()
        {
            if (!ClassAb.GridWhithRowsSel(dgvSucursales)) { return; }
            claseTemporalv.SucursalCliente = dgvSucursales.SelectedRows[0].Cells["dgvcSucursal"].Value.ToString();
            Close();
        }

        /// <summary>
        /// A branch name is taken only once.
        /// </summary>
        private void AgregarSucursal()
        {
            string nombre = txtSucursal.Text.Trim();
            if (nombre.Length == 0) { return; }
            if (ClassCteLoc.ExisteSucursal(nombre))
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "SUCURSALES", "SUCURSAL YA EXISTE");
                return;
            }
            ClassCteLoc.InsertSucursal(IdCliente, nombre);
            txtSucursal.Clear();
            CargarSucursales();
        }

        /// <summary>
        /// The client's branches are stored again without the one taken out.
        /// </summary>
        private void QuitarSucursal()
        {
            if (!ClassAb.GridWhithRowsSel(dgvSucursales)) { return; }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "SUCURSALES", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            int r = dgvSucursales.SelectedRows[0].Index;
            List<string> quedan = new List<string>();
            foreach (DataGridViewRow row in dgvSucursales.Rows)
            {
                if (row.Index != r) { quedan.Add(row.Cells["dgvcSucursal"].Value.ToString()); }
            }
            ClassCteLoc.DeleteSucursal(IdCliente);
            foreach (string nombre in quedan)
            {
                ClassCteLoc.InsertSucursal(IdCliente, nombre);
            }
            CargarSucursales();
        }
    }
}
