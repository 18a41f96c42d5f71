/*
 * Loads a supplier into the edit boxes when IdProveedor is above zero. On save it checks the name
 * and the cloud state, then inserts or updates the supplier through claseProveedores and imports
 * PROVEEDORES back. Loading reads from claseProveedoresLocal while writing goes through
 * claseProveedores, so changes reach the local copy only through SincronizarDB. Page Down and the
 * save button both call GuardarProveedor, and Escape and the exit button both just close.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Alta o cambio de un proveedor: nombre, datos fiscales, contacto y domicilio. IdProveedor 0
    /// es un proveedor nuevo. Se graba en la nube y se importa a la copia local.
    /// </summary>
    public partial class frmEditarProveedores : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        #region Variables
        /// <summary>
        /// The caller sets this before the form is shown, because CargarProveedor reads it on
        /// Shown. With 0 GuardarProveedor inserts; with any other value it updates that id.
        /// </summary>
        public int IdProveedor { get; set; } = 0;
        public bool _Respuesta { get; set; } = false;
        #endregion
        #region Clases Referenciadas
        private claseProveedores ClassProv = new claseProveedores();
        private claseProveedoresLocal ClassProvLoc = new claseProveedoresLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();
        #endregion

        public frmEditarProveedores()
        {
            InitializeComponent();
        }

        #region Eventos
        private void frmEditarProveedores_Shown(object sender, EventArgs e)
        {
            CargarProveedor();
        }

        private void frmEditarProveedores_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Keys.Next is the Page Down key.
                case Keys.Next:
                    GuardarProveedor();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarProveedor();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Metodos Locales
        private void CargarProveedor()
        {
            // With 0 nothing is read and the boxes stay as they were created.
            if (IdProveedor > 0)
            {
                Text = "MODIFICAR PROVEEDOR";
                // Replaces the field's empty instance with one built from the id, and its
                // properties fill the boxes below.
                ClassProvLoc = new claseProveedoresLocal(IdProveedor);
                txtNombre.Text = ClassProvLoc.Nombre;
                txtRfc.Text = ClassProvLoc.RFC;
                txtRazonSocial.Text = ClassProvLoc.RazonSocial;
                txtDireccion.Text = ClassProvLoc.Direccion;
                txtTelefono.Text = ClassProvLoc.Telefono;
                txtCelular.Text = ClassProvLoc.Celular;
                txtCorreo.Text = ClassProvLoc.Correo;
                txtWeb.Text = ClassProvLoc.Web;
                txtContacto.Text = ClassProvLoc.Contacto;
                txtCalle.Text = ClassProvLoc.Calle;
                txtNumExt.Text = ClassProvLoc.Numext;
                txtNumInt.Text = ClassProvLoc.Numint;
                txtColonia.Text = ClassProvLoc.Colonia;
                txtLocalidad.Text = ClassProvLoc.Localidad;
                txtMunicipio.Text = ClassProvLoc.Municipio;
                txtEstado.Text = ClassProvLoc.Estado;
                txtPais.Text = ClassProvLoc.Pais;
                txtCp.Text = ClassProvLoc.Cp;
                txtReferencia.Text = ClassProvLoc.Referencia;
                txtObservaciones.Text = ClassProvLoc.Observaciones;
            }
            txtNombre.Focus();
        }

        private bool ValidarProveedor()
        {
            // The name is checked after it passes through TextoPermitidoTxt, and GuardarProveedor
            // saves that same result. If it comes back empty, the save stops here and the name box
            // gets focus.
            if (ClassAb.TextoPermitidoTxt(txtNombre).Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "PROVEEDORES", "INGRESAR NOMBRE");
                txtNombre.Focus();
                return false;
            }
            // Refreshes the shared claseTemporalv.NubeActualizada flag and returns it. When it is
            // false the save stops, and this method shows no alert.
            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
            return claseTemporalv.NubeActualizada;
        }

        private void GuardarProveedor()
        {
            // Validation runs before SiguienteConsecutivo, so a rejected save never asks for a
            // consecutive number.
            if (!ValidarProveedor()) { return; }
            // Both branches receive this value; the update passes it ahead of the id.
            long consecutivo = ClassProv.SiguienteConsecutivo();
            string nombre = ClassAb.TextoPermitidoTxt(txtNombre);
            bool exito;
            if (IdProveedor == 0)
            {
                // The other fields are only trimmed, not passed through TextoPermitidoTxt. The
                // insert also takes an empty byte array and 1, which the update call does not.
                exito = ClassProv.InsertProveedor(consecutivo, nombre, txtRfc.Text.Trim(), txtRazonSocial.Text.Trim(), txtDireccion.Text.Trim(),
                    txtTelefono.Text.Trim(), txtCelular.Text.Trim(), txtCorreo.Text.Trim(), txtWeb.Text.Trim(), txtContacto.Text.Trim(),
                    txtCalle.Text.Trim(), txtNumExt.Text.Trim(), txtNumInt.Text.Trim(), txtColonia.Text.Trim(), txtLocalidad.Text.Trim(),
                    txtMunicipio.Text.Trim(), txtEstado.Text.Trim(), txtPais.Text.Trim(), txtCp.Text.Trim(), txtReferencia.Text.Trim(),
                    txtObservaciones.Text.Trim(), new byte[0], 1);
            }
            else
            {
                exito = ClassProv.UpdateProveedor(consecutivo, IdProveedor, nombre, txtRfc.Text.Trim(), txtRazonSocial.Text.Trim(), txtDireccion.Text.Trim(),
                    txtTelefono.Text.Trim(), txtCelular.Text.Trim(), txtCorreo.Text.Trim(), txtWeb.Text.Trim(), txtContacto.Text.Trim(),
                    txtCalle.Text.Trim(), txtNumExt.Text.Trim(), txtNumInt.Text.Trim(), txtColonia.Text.Trim(), txtLocalidad.Text.Trim(),
                    txtMunicipio.Text.Trim(), txtEstado.Text.Trim(), txtPais.Text.Trim(), txtCp.Text.Trim(), txtReferencia.Text.Trim(),
                    txtObservaciones.Text.Trim());
            }
            if (exito)
            {
                // Runs only after a successful write, importing PROVEEDORES so the local copy that
                // CargarProveedor reads catches up.
                ClassAv.SincronizarDB("importandonube", "PROVEEDORES");
                ClassAv.Alerta(TipoAlerta.Correcto, "PROVEEDORES", IdProveedor == 0 ? "PROVEEDOR INGRESADO" : "PROVEEDOR MODIFICADO");
                Close();
            }
            else
            {
                // On failure the form stays open with its values, so the user can try again.
                ClassAv.Alerta(TipoAlerta.Incorrecto, "PROVEEDORES", "PROVEEDOR NO GUARDADO");
            }
        }
        #endregion
    }
}
