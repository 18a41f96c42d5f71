using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Alta (_IdCorreo = 0) o cambio de un correo del cliente _IdCliente. El correo se guarda en
    /// minusculas; el primero del cliente queda como favorito. Se escribe en la nube y se
    /// sincronizan los clientes.
    /// </summary>
    public partial class frmEditarClientesEmails : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();

        private claseMireDor ClassO;
        private claseClientesa ClassCtes = new claseClientesa();
        private claseClientesCorreosLocal ClassCteCorLoc = new claseClientesCorreosLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();

        public int _IdCliente { get; set; }
        public int _IdCorreo { get; set; }
        public bool _Respuesta { get; set; }

        public frmEditarClientesEmails()
        {
            InitializeComponent();
        }

        private void frmEditarClientesEmails_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmEditarClientesEmails_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            GuardarCorreo();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtCorreo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                GuardarCorreo();
            }
        }

        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            if (_IdCorreo > 0)
            {
                txtCorreo.Text = new claseClientesCorreosLocal(_IdCorreo).Correo;
            }
            txtCorreo.Focus();
            txtCorreo.SelectAll();
        }

        /// <summary>
        /// The address must be well formed (MailAddress).
        /// </summary>
        private bool ValidarCorreo(string correo)
        {
            bool valido = correo.Length > 0;
            if (valido)
            {
                try
                {
                    System.Net.Mail.MailAddress m = new System.Net.Mail.MailAddress(correo);
                }
                catch (Exception)
                {
                    valido = false;
                }
            }
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "CORREOS", "CORREO NO VALIDO");
                txtCorreo.Focus();
            }
            return valido;
        }

        private void GuardarCorreo()
        {
            string correo = txtCorreo.Text.Trim().ToLower();
            if (!ValidarCorreo(correo)) { return; }

            string cteconses = "@cteconses" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            string cteemails = "cteemails" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();

            // Same batch as the other changes to a client's e-mails: the client takes the next
            // consecutive so that every terminal brings the change.
            string str = ClassC.VariableDeclarar(cteconses, "BIGINT");
            str += ClassCtes.SiguienteConsecutivo(cteconses);
            str += ClassCtes.UpdateClienteStr(cteconses, _IdCliente);
            if (_IdCorreo > 0)
            {
                str += ClassCteCorLoc.UpdateCorreoCom(_IdCorreo, correo);
            }
            else
            {
                int favorito = ClassCteCorLoc.LeerCorreoFavorito(_IdCliente) > 0 ? 0 : 1;
                str += ClassCteCorLoc.InsertCorreoElectronicoCom(0, _IdCliente.ToString(), correo, favorito, 1);
            }

            if (!ClassC.LlamarSp(cteemails, str, "nube"))
            {
                ClassAv.Alerta(TipoAlerta.Error, "CORREOS", "CORREO NO GUARDADO");
                return;
            }
            ClassAv.SincronizarDB("importandonube", "CLIENTES");
            ClassAv.Alerta(TipoAlerta.Correcto, "CORREOS", "CORREO GUARDADO");
            Close();
        }
    }
}
