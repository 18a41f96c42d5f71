/*
 * Validates the branch-editing form through a fixed chain of field, mail-address and mail-port
 * checks, then asks the user to confirm a possibly long operation; the result decides whether the
 * caller continues.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarSucursales : Form
    {
        public frmEditarSucursales()
        {
            InitializeComponent();

        }

        #region metodos
        private bool ValidarTodo()
        {
            bool _OK = ValidarCampos();
            // Each later check runs only while _OK is still true, so the first failure skips the
            // rest.
            if (_OK){ _OK = ValidarCorreosGeneral(); }
            if (_OK){ _OK = ValidarPuertoCorreoGeneral(); }
            if (_OK){ _OK = ValidarCorreosCfdi(); }
            if (_OK){ _OK = ValidarPuertoCorreoCfdi(); }
            if (_OK){ _OK = ValidarCorreosCotizacion(); }
            if (_OK){ _OK = ValidarPuertoCorreoCot(); }

            if (_OK)
            {
                string Pregunta = "ESTA OPERACION PUEDE DURAR VARIOS MINUTOS" + Environment.NewLine;
                    Pregunta += "DESEA CONTINUAR ?";
                // Reset before asking so an earlier answer cannot count as consent; _OK takes
                // whatever _Respuesta holds once the alert returns.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "SUCURSALES", Pregunta, this);
                _OK = _Respuesta;
            }

            return _OK;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
