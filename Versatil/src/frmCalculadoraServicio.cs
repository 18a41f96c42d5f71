/*
 * Reads a positive amount, a payment form and, only when opened from the free-services window, an
 * employee, then writes them into the owner form. The caller sets _Ventana, _Titulo, _Decimales
 * and _Cantidad before showing the form, because Inicializar reads them only on Shown. Aceptar
 * validates the input, rounds the amount and sets the fields of the owner type chosen by _Ventana,
 * including _Respuesta = true. Escape closes without touching the owner.
 */
using System;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Asks a service (tip) amount, the payment form it is paid with and, for free services, the
    /// employee it belongs to. The answer goes to the owner named by _Ventana.
    /// </summary>
    public partial class frmCalculadoraServicio : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseMireDor ClassO = new claseMireDor();
        claseCatFormaDePagoLocal ClassFormaLoc = new claseCatFormaDePagoLocal();
        claseEmpleadosLocal ClassEmpleLoc = new claseEmpleadosLocal();
        claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// Decides both whether the employee list is shown and which owner type Aceptar writes to.
        /// It must match one of the two names in Aceptar's switch, or nothing is written.
        /// </summary>
        public string _Ventana { get; set; } = string.Empty;
        public string _Titulo { get; set; } = string.Empty;
        /// <summary>
        /// Number of decimals the amount is rounded to in Aceptar.
        /// </summary>
        public int _Decimales { get; set; } = 2;
        /// <summary>
        /// Preloaded amount. Zero or less leaves the box empty.
        /// </summary>
        public decimal _Cantidad { get; set; } = 0;

        public frmCalculadoraServicio()
        {
            InitializeComponent();
        }
        private void frmCalculadoraServicio_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void frmCalculadoraServicio_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Stops the Return key from also reaching the focused control after the dialog
                    // has handled it.
                    e.SuppressKeyPress = true;
                    Aceptar();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void Inicializar()
        {
            // ClassO is rebuilt here, and its IdSucursal later selects which employees are listed.
            ClassO = new claseMireDor(1);
            lblTitulo.Text = _Titulo;
            cbFormaPago.DisplayMember = "cat_descripcioninterna";
            cbFormaPago.ValueMember = "cat_id";
            cbFormaPago.DataSource = ClassFormaLoc.LeerFormasDePagoVentas();
            int favorita = ClassFormaLoc.LeerFormaFavoritaId();
            // The favorite payment form is selected only when its id is positive. Otherwise the
            // combo keeps the default selection it gets from binding.
            if (favorita > 0)
            {
                cbFormaPago.SelectedValue = favorita;
            }
            // Only a free service is booked to an employee.
            bool conempleado = _Ventana == "frmCortesServiciosLibres";
            lblEmpleado.Visible = conempleado;
            cbEmpleado.Visible = conempleado;
            if (conempleado)
            {
                cbEmpleado.DisplayMember = "empl_nombre";
                cbEmpleado.ValueMember = "empl_id";
                cbEmpleado.DataSource = ClassEmpleLoc.ListaUsuarios(ClassO.IdSucursal);
            }
            txtCantidad.Text = _Cantidad > 0 ? _Cantidad.ToString() : string.Empty;
            txtCantidad.Focus();
            txtCantidad.SelectAll();
        }
        private void Aceptar()
        {
            decimal cantidad;
            // The text is parsed with the current culture, and zero, negative or unreadable input
            // keeps the dialog open.
            if (!decimal.TryParse(txtCantidad.Text.Trim(), out cantidad) || cantidad <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, _Titulo, "INGRESAR CANTIDAD MAYOR A CERO", this);
                txtCantidad.Focus();
                return;
            }
            if (cbFormaPago.SelectedIndex < 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, _Titulo, "SELECCIONAR FORMA DE PAGO", this);
                return;
            }
            // Math.Round uses banker's rounding, so 12.345 with two decimals becomes 12.34.
            cantidad = Math.Round(cantidad, _Decimales);
            int idformapago = Convert.ToInt32(cbFormaPago.SelectedValue);
            switch (_Ventana)
            {
                case "frmPVCobrar":
                    { frmPVCobrar f = Owner as frmPVCobrar; f._ServicioRest = cantidad; f._IdFormaPagoServicioRest = idformapago; f._Respuesta = true; }
                    break;
                case "frmCortesServiciosLibres":
                    {
                        frmCortesServiciosLibres f = Owner as frmCortesServiciosLibres;
                        f._ServicioRest = cantidad;
                        f._IdFormaPagoRest = idformapago;
                        // With no employee selected, 0 is sent as the seller id.
                        f._IdVendedor = cbEmpleado.SelectedIndex < 0 ? 0 : Convert.ToInt32(cbEmpleado.SelectedValue);
                        f._Respuesta = true;
                    }
                    break;
            }
            // The dialog closes only after the owner's fields are set, so the owner can read them
            // once it regains control.
            Close();
        }
    }
}
