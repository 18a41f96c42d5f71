/*
 * Lets the user replace the seller on a receipt and saves the change to the cloud or local ticket
 * table, or through the pending-credit update when Tipo is "CREDITOPENDIENTE". Each pick from the
 * users picker arrives through the shared claseTemporalv fields and is kept in _idvendedornuevo.
 * Saving validates the pick, asks for confirmation through _Respuesta, and then updates. Only a
 * successful update leaves claseTemporalv.Seleccionado true when the form closes.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Cambia el vendedor de un recibo (IdRecibo, IdSucursal, IdTerminal). EsNube elige la
    /// tabla de la nube o la local; Tipo "CREDITOPENDIENTE" cambia el recibo a credito pendiente
    /// (ticketscp). Al cambiarlo deja claseTemporalv.Seleccionado en true.
    /// </summary>
    public partial class frmCambiarVendedor : Form
    {
        /// <summary>
        /// Employee id chosen in the picker; zero means none was chosen, and ValidarVendedor
        /// rejects it.
        /// </summary>
        private int _idvendedornuevo = 0;

        public bool EsNube { get; set; } = false;
        public int IdRecibo { get; set; } = 0;
        public int IdSucursal { get; set; } = 0;
        public int IdTerminal { get; set; } = 0;
        public int IdVendedorMaster { get; set; } = 0;
        public string VendedorMaster { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to "TICKET", which, like any value other than "CREDITOPENDIENTE", takes the
        /// default branch of GuardarVendedor.
        /// </summary>
        public string Tipo { get; set; } = "TICKET";
        public bool _Respuesta { get; set; } = false;

        private claseTicketsa ClassTic = new claseTicketsa();
        private claseTicketsaLocal ClassTicLoc = new claseTicketsaLocal();
        private claseAssortedv ClassAv = new claseAssortedv();

        public frmCambiarVendedor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Insert and F1 both open the picker; Escape closes without saving and leaves Seleccionado
        /// false.
        /// </summary>
        private void frmCambiarVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Insert:
                case Keys.F1:
                    SeleccionarVendedor();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmCambiarVendedor_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarVendedor();
        }

        private void btnVendedores_Click(object sender, EventArgs e)
        {
            SeleccionarVendedor();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Inicializar()
        {
            // Callers read Seleccionado after this closes; it turns true only when the seller is
            // changed.
            claseTemporalv.Seleccionado = false;
            lblVendedorMaster.Text = IdRecibo.ToString() + " | " + VendedorMaster;
            btnVendedores.Focus();
        }

        private void SeleccionarVendedor()
        {
            // Cleared before the picker opens, so cancelling it drops any earlier pick and leaves
            // nothing to save.
            _idvendedornuevo = 0;
            txtVendedorNuevo.Clear();
            using (frmUsuarios frm = new frmUsuarios())
            {
                frm._Seleccionar = true;
                frm.ShowDialog();
            }
            if (claseTemporalv.Seleccionado)
            {
                _idvendedornuevo = claseTemporalv.IdEmpleado;
                txtVendedorNuevo.Text = claseTemporalv.Empleado;
            }
            // The picker's flag is not this form's answer.
            claseTemporalv.Seleccionado = false;
        }

        private bool ValidarVendedor()
        {
            // Choosing the receipt's current seller again is accepted; only zero fails.
            if (_idvendedornuevo == 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "VENDEDORES", "SELECCIONAR VENDEDOR");
                return false;
            }
            return true;
        }

        private void GuardarVendedor()
        {
            bool respuesta = ValidarVendedor();
            if (respuesta)
            {
                // Reset so a yes from an earlier prompt cannot carry over into this one.
                _Respuesta = false;
                ClassAv.Alerta(TipoAlerta.Pregunta, "VENDEDORES", "DESEA CONTINUAR ?", this);
                respuesta = _Respuesta;
            }
            if (respuesta)
            {
                switch (Tipo)
                {
                    // This case always goes through ClassTic, whatever EsNube holds.
                    case "CREDITOPENDIENTE":
                        respuesta = ClassTic.UpdateTicketVendedorcp(IdRecibo, IdSucursal, IdTerminal, _idvendedornuevo);
                        break;
                    default:
                        if (EsNube)
                        {
                            respuesta = ClassTic.UpdateTicketVendedor(IdRecibo, IdSucursal, IdTerminal, _idvendedornuevo);
                        }
                        else
                        {
                            respuesta = ClassTicLoc.UpdateTicketVendedor(IdRecibo, IdSucursal, IdTerminal, _idvendedornuevo);
                        }
                        break;
                }
                if (!respuesta)
                {
                    ClassAv.Alerta(TipoAlerta.Error, "VENDEDORES", "VENDEDOR NO CAMBIADO");
                }
            }
            // respuesta is true here only if validation, confirmation and the update all
            // succeeded; the flag is raised before Close so the caller sees it once the dialog
            // returns.
            if (respuesta)
            {
                claseTemporalv.Seleccionado = true;
                ClassAv.Alerta(TipoAlerta.Informacion, "VENDEDORES", "VENDEDOR CAMBIADO");
                Close();
            }
        }
    }
}
