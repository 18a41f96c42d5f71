using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Datos medicos del niño IdNinio (niniosdatosmedicos). La tabla no tiene actualizacion: al
    /// guardar se borra el renglon del niño y se ingresa de nuevo.
    /// </summary>
    public partial class frmEditarNiniosMedicos : Form
    {
        private claseNiniosDatosMedicos ClassMedicos;
        private claseAssortedv ClassAv = new claseAssortedv();

        public int IdNinio { get; set; }
        public string NombreNinio { get; set; } = string.Empty;

        public frmEditarNiniosMedicos()
        {
            InitializeComponent();
        }

        private void frmEditarNiniosMedicos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                //Av Pag = Guardar
                case Keys.Next:
                    GuardarDatos();
                    break;
            }
        }

        private void frmEditarNiniosMedicos_Shown(object sender, EventArgs e)
        {
            lblNinio.Text = NombreNinio;
            ClassMedicos = new claseNiniosDatosMedicos(IdNinio);
            txtEstadoSalud.Text = ClassMedicos._EstadoSalud;
            chkTratamiento.Checked = ClassMedicos._Tratamiento;
            txtTratamiento.Text = ClassMedicos._TratamientoDescripcion;
            txtPediatra.Text = ClassMedicos._PediatraNombre;
            txtPediatraTelefono.Text = ClassMedicos._PediatraTelefono;
            txtPediatraCelular.Text = ClassMedicos._PediatraCelular;
            txtObservaciones.Text = ClassMedicos._Observaciones;
            txtEstadoSalud.Focus();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarDatos();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GuardarDatos()
        {
            ClassMedicos.DeleteDatoMedico(IdNinio);
            bool ok = ClassMedicos.InsertDatosMedicos(IdNinio, txtEstadoSalud.Text.Trim(), chkTratamiento.Checked ? 1 : 0, txtTratamiento.Text.Trim(),
                txtPediatra.Text.Trim(), txtPediatraTelefono.Text.Trim(), txtPediatraCelular.Text.Trim(), txtObservaciones.Text.Trim());
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "NIÑOS", "DATOS MEDICOS NO GUARDADOS");
                return;
            }
            ClassAv.Alerta(TipoAlerta.Aviso, "NIÑOS", "DATOS MEDICOS GUARDADOS");
            Close();
        }
    }
}
