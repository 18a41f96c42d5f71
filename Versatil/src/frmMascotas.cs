using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Mascotas del cliente IdCliente (nube): alta, cambio y baja. Con una mascota elegida en la
    /// lista, GUARDAR cambia esa; con NUEVO se captura otra.
    /// </summary>
    public partial class frmMascotas : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();

        private int _idmascota;

        private claseClientesa ClassCte = new claseClientesa();
        private claseAssortedv ClassAv = new claseAssortedv();

        public int IdCliente { get; set; }
        public string NombreCliente { get; set; } = string.Empty;
        public bool _Respuesta { get; set; }

        public frmMascotas()
        {
            InitializeComponent();
        }

        private void frmMascotas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmMascotas_Shown(object sender, EventArgs e)
        {
            lblCliente.Text = NombreCliente;
            CargarMascotas();
            NuevaMascota();
        }

        private void toolNuevo_Click(object sender, EventArgs e)
        {
            NuevaMascota();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarMascota();
        }

        private void toolBorrar_Click(object sender, EventArgs e)
        {
            BorrarMascota();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvMascotas_DoubleClick(object sender, EventArgs e)
        {
            CargarMascota();
        }

        private void CargarMascotas()
        {
            dgvMascotas.Rows.Clear();
            DataTable dt = ClassCte.LeerMascotas(IdCliente);
            foreach (DataRow row in dt.Rows)
            {
                dgvMascotas.Rows.Add(row["mas_nombre"], row["mas_especie"], row["mas_raza"], row["mas_edad"], row["mas_comentarios"], row["mas_id"]);
            }
        }

        private void NuevaMascota()
        {
            _idmascota = 0;
            txtNombre.Clear();
            txtEspecie.Clear();
            txtRaza.Clear();
            txtEdad.Clear();
            txtComentarios.Clear();
            txtNombre.Focus();
        }

        private void CargarMascota()
        {
            if (!ClassAb.GridWhithRowsSel(dgvMascotas)) { return; }
            DataGridViewRow row = dgvMascotas.SelectedRows[0];
            _idmascota = Convert.ToInt32(row.Cells["dgvcIdMascota"].Value);
            txtNombre.Text = row.Cells["dgvcNombre"].Value.ToString();
            txtEspecie.Text = row.Cells["dgvcEspecie"].Value.ToString();
            txtRaza.Text = row.Cells["dgvcRaza"].Value.ToString();
            txtEdad.Text = row.Cells["dgvcEdad"].Value.ToString();
            txtComentarios.Text = row.Cells["dgvcComentarios"].Value.ToString();
            txtNombre.Focus();
        }

        private void GuardarMascota()
        {
            if (txtNombre.Text.Trim().Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "MASCOTAS", "INGRESAR NOMBRE");
                txtNombre.Focus();
                return;
            }
            bool ok;
            if (_idmascota > 0)
            {
                ok = ClassCte.UpdateMascota(_idmascota, txtNombre.Text.Trim(), txtEspecie.Text.Trim(), txtRaza.Text.Trim(),
                    txtEdad.Text.Trim(), txtComentarios.Text.Trim());
            }
            else
            {
                ok = ClassCte.InsertMascota(ClassCte.LeerSiguienteIdMascota(), txtNombre.Text.Trim(), txtEspecie.Text.Trim(),
                    txtRaza.Text.Trim(), txtEdad.Text.Trim(), txtComentarios.Text.Trim(), IdCliente, 1);
            }
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "MASCOTAS", "MASCOTA NO GUARDADA");
                return;
            }
            CargarMascotas();
            NuevaMascota();
        }

        private void BorrarMascota()
        {
            if (!ClassAb.GridWhithRowsSel(dgvMascotas)) { return; }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "MASCOTAS", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            ClassCte.DeleteMascota(Convert.ToInt32(dgvMascotas.SelectedRows[0].Cells["dgvcIdMascota"].Value));
            CargarMascotas();
            NuevaMascota();
        }
    }
}
