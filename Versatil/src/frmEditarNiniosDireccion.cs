using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Domicilio del niño IdNinio (niniosdirecciones): si el niño aun no tiene renglon de
    /// direccion se ingresa, si ya lo tiene se actualiza.
    /// </summary>
    public partial class frmEditarNiniosDireccion : Form
    {
        private claseNiniosDireccionesNube ClassDireccion;
        private claseAssortedv ClassAv = new claseAssortedv();

        public int IdNinio { get; set; }
        public string NombreNinio { get; set; } = string.Empty;

        public frmEditarNiniosDireccion()
        {
            InitializeComponent();
        }

        private void frmEditarNiniosDireccion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                //Av Pag = Guardar
                case Keys.Next:
                    GuardarDireccion();
                    break;
            }
        }

        private void frmEditarNiniosDireccion_Shown(object sender, EventArgs e)
        {
            lblNinio.Text = NombreNinio;
            ClassDireccion = new claseNiniosDireccionesNube(IdNinio);
            txtCalle.Text = ClassDireccion._Calle;
            txtNumExt.Text = ClassDireccion._Numext;
            txtNumInt.Text = ClassDireccion._Numint;
            txtColonia.Text = ClassDireccion._Colonia;
            txtLocalidad.Text = ClassDireccion._Localidad;
            txtMunicipio.Text = ClassDireccion._Municipio;
            txtEstado.Text = ClassDireccion._Estado;
            txtPais.Text = ClassDireccion._Pais;
            txtCP.Text = ClassDireccion._CP;
            txtReferencia.Text = ClassDireccion._Referencia;
            txtCalle.Focus();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarDireccion();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GuardarDireccion()
        {
            // _IdNinio stays 0 when the child has no address row yet.
            bool ok;
            if (ClassDireccion._IdNinio > 0)
            {
                ok = ClassDireccion.UpdateDireccion(IdNinio, txtCalle.Text.Trim(), txtNumExt.Text.Trim(), txtNumInt.Text.Trim(), txtColonia.Text.Trim(),
                    txtLocalidad.Text.Trim(), txtMunicipio.Text.Trim(), txtEstado.Text.Trim(), txtPais.Text.Trim(), txtCP.Text.Trim(), txtReferencia.Text.Trim());
            }
            else
            {
                ok = ClassDireccion.InsertDireccion(IdNinio, txtCalle.Text.Trim(), txtNumExt.Text.Trim(), txtNumInt.Text.Trim(), txtColonia.Text.Trim(),
                    txtLocalidad.Text.Trim(), txtMunicipio.Text.Trim(), txtEstado.Text.Trim(), txtPais.Text.Trim(), txtCP.Text.Trim(), txtReferencia.Text.Trim());
            }
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "NIÑOS", "DIRECCION NO GUARDADA");
                return;
            }
            ClassAv.Alerta(TipoAlerta.Aviso, "NIÑOS", "DIRECCION GUARDADA");
            Close();
        }
    }
}
