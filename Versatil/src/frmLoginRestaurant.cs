using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Waiters' entrance to the table board. ENTRAR asks the waiter's password (the terminal's
    /// user becomes that waiter) and opens the board as this form's own. An order the board hands
    /// back (_ImprimirComanda with _IdCuenta and _IdComanda) is printed to the production areas
    /// once the board closes.
    /// </summary>
    public partial class frmLoginRestaurant : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseMireDor ClassO = new claseMireDor();
        claseRestCuentas ClassRestC = new claseRestCuentas();
        claseImprimirTickets ClassImpriRec = new claseImprimirTickets();
        claseAssortedv ClassAv = new claseAssortedv();

        public bool _ImprimirComanda { get; set; }
        public long _IdCuenta { get; set; }
        public int _IdComanda { get; set; }
        public DataTable _dtComandaDetalle { get; set; }
        public bool _Respuesta { get; set; }

        public frmLoginRestaurant()
        {
            InitializeComponent();
        }
        private void frmLoginRestaurant_Shown(object sender, EventArgs e)
        {
            btnEntrar.Focus();
        }
        private void frmLoginRestaurant_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    Entrar();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void btnEntrar_Click(object sender, EventArgs e)
        {
            Entrar();
        }
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Entrar()
        {
            _Respuesta = false;
            ClassAv.Autenticar("MESERO", string.Empty, "cambiarusuario", false, this);
            if (!_Respuesta)
            {
                return;
            }
            _ImprimirComanda = false;
            using (frmPVRest1TableroMesas f = new frmPVRest1TableroMesas())
            {
                AddOwnedForm(f);
                f.ShowDialog();
                RemoveOwnedForm(f);
            }
            if (_ImprimirComanda)
            {
                ImprimirComanda();
            }
            ClassO = new claseMireDor(1);
            lblMesero.Text = ClassO.Usuario;
        }
        /// <summary>
        /// Prints the order as saved on the bill: its plain lines and its combo components.
        /// </summary>
        private void ImprimirComanda()
        {
            _ImprimirComanda = false;
            ClassO = new claseMireDor(1);
            ClassRestC.UpdateIdArticulo(_IdCuenta, ClassO.IdSucursal, ClassO.IdTerminal);
            DataTable dt = ClassRestC.LeerComandaDetC(_IdCuenta, _IdComanda);
            if (!ClassAb.DatatableWhithRows(dt))
            {
                return;
            }
            ClassImpriRec.ImprimirTicketComanda(ClassO.IdSucursal, _IdCuenta, _IdComanda, dt, false);
            ClassImpriRec.ImprimirTicketComandaCombos(ClassO.IdSucursal, _IdCuenta, _IdComanda, dt, false);
        }
    }
}
