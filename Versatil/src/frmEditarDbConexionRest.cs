/*
 * Collects the fields of a new restaurant database connection, checks them and inserts one row
 * through claseConexionRest once the user confirms. When the form is shown, the next connection id
 * is proposed as the priority. Escape closes without saving, while PageDown (Keys.Next) or the
 * GUARDAR menu item both run GuardarConexion.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Nueva conexion a otra base de datos del restaurante (desde frmAmbienteRestaurant): nombre,
    /// base, servidor, puerto, usuario, contrasena, instancia (motor) y prioridad. El punto de
    /// venta arma con ellas la cadena servidor,puerto\instancia para buscar las credenciales del
    /// cliente en esas bases.
    /// </summary>
    public partial class frmEditarDbConexionRest : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseConexionRest ClassCr = new claseConexionRest();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Holds the answer to the confirmation prompt as GuardarConexion reads it; the save goes
        /// on only when it is true after the prompt returns.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmEditarDbConexionRest()
        {
            InitializeComponent();
        }

        private void frmEditarDbConexionRest_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Next:
                    GuardarConexion();
                    break;
            }
        }

        private void frmEditarDbConexionRest_Shown(object sender, EventArgs e)
        {
            txtPrioridad.Text = ClassCr.SiguienteIdConexion().ToString();
            txtNombre.Focus();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarConexion();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GuardarConexion()
        {
            // Name, database, server, port and user are required, while the password and engine
            // boxes may stay empty. The first box that is blank after trimming gets the focus.
            foreach (TextBox txt in new[] { txtNombre, txtDb, txtServidor, txtPuerto, txtUsuario })
            {
                if (txt.Text.Trim().Length == 0)
                {
                    ClassAv.Alerta(TipoAlerta.Exclamacion, "CONEXIONES", "CAMPO OBLIGATORIO");
                    txt.Focus();
                    return;
                }
            }
            // The priority text must pass Int32GreaterEqual with 1, which guards the
            // Convert.ToInt32 call further down.
            if (!ClassAb.Int32GreaterEqual(txtPrioridad.Text, 1))
            {
                ClassAv.Alerta(TipoAlerta.Exclamacion, "CONEXIONES", "PRIORIDAD: INGRESAR SOLO NUMEROS");
                txtPrioridad.Focus();
                return;
            }
            // Cleared first, so a true left over from an earlier prompt cannot skip this
            // confirmation.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "CONEXIONES", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }
            // The id is fetched again at save time rather than read from the priority box, which
            // only starts with that value and may have been edited.
            int idconexion = ClassCr.SiguienteIdConexion();
            // The password is passed exactly as typed, while every other text field is trimmed.
            bool guardo = ClassCr.InsertConexion(idconexion, txtNombre.Text.Trim(), txtDb.Text.Trim(), txtServidor.Text.Trim(),
                txtPuerto.Text.Trim(), txtUsuario.Text.Trim(), txtContrasenia.Text, txtMotor.Text.Trim(), Convert.ToInt32(txtPrioridad.Text.Trim()));
            // On a false result the form stays open with its data, so the user can try again.
            if (guardo)
            {
                ClassAv.Alerta(TipoAlerta.Informacion, "CONEXIONES", "CONEXION GUARDADA");
                Close();
            }
        }
    }
}
