namespace ZalviVan
{
    /// <summary>
    /// Letter-size receipt of a payment to a customer's credit account (abono a crédito): the branch
    /// header, the payment and the balance left in both currencies, with a signature line.
    /// </summary>
    public partial class RepAboPorCobrar : Telerik.Reporting.Report
    {
        /// <summary>
        /// The parameterless constructor builds the layout with every data field empty.
        /// </summary>
        public RepAboPorCobrar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the payment idabono from the cloud (nube) or the local store and the customer's balances.
        /// </summary>
        public RepAboPorCobrar(int idsucursal, int idterminal, int idabono, bool nube)
        {
            InitializeComponent();

            claseSucursalesaLocal sucursal = new claseSucursalesaLocal(idsucursal);
            claseCortesX cortesX = new claseCortesX();
            claseCortesXLocal cortesXLocal = new claseCortesXLocal();
            clasePorCobrarc porCobrar = new clasePorCobrarc();
            claseMonedasLocal monedaUno = new claseMonedasLocal();
            claseMonedasLocal monedaDos = new claseMonedasLocal();
            monedaUno = new claseMonedasLocal(monedaUno.LeerMonedaUnoId());
            monedaDos = new claseMonedasLocal(monedaDos.LeerMonedaDosId());

            // A failure loading the branch logo is swallowed so the receipt still prints without it.
            try
            {
                pictureBox1.Value = sucursal.Logotipo;
            }
            catch (System.Exception)
            {
            }
            txtNombreEmpresa.Value = sucursal.NombreComercial;
            txtRazonSocial.Value = sucursal.RazonSocial;
            txtRFCEmpresa.Value = sucursal.RFC;
            txtTelefono.Value = sucursal.Telefonos;
            txtEmail.Value = "email: " + sucursal.Email;

            // The payment is read from the cloud by branch, terminal and id, or locally by id, as the
            // ticket version of this receipt does; with several rows the last one is printed.
            System.Data.DataTable dtAbono = nube ? cortesX.LeerAbonoCreditoXSingle(idsucursal, idterminal, idabono) : cortesXLocal.LeerAbonoCreditoXSingle(idabono);
            int idcliente = 0;
            foreach (System.Data.DataRow dr in dtAbono.Rows)
            {
                System.DateTime fecha = System.Convert.ToDateTime(dr["acre_fecha"]);
                idcliente = System.Convert.ToInt32(dr["acre_idcliente"]);
                htmlFecha.Value = fecha.ToString("dd MMMM yyyy HH:mm").ToUpper();
                txtCliente.Value = dr["acre_cliente"].ToString();
                txtCajero.Value = dr["acre_usuario"].ToString();
                txtFormaPago.Value = dr["acre_formapago"].ToString();
                txtMoneda.Value = dr["acre_moneda"].ToString();
                txtCantidad.Value = System.Convert.ToDecimal(dr["acre_cantidad"]).ToString("$ ###,##0.00");
                txtReferencia.Value = dr["acre_referencia"].ToString();
            }
            htmlFolio.Value = idabono.ToString();

            // The customer's balance after this payment, in both currencies.
            txtMonedaUno.Value = monedaUno.Descripcion;
            txtSaldoMonedaUno.Value = porCobrar.SaldoPorCobrar(idcliente, monedaUno.IdMoneda).ToString("$ ###,##0.00");
            txtMonedaDos.Value = monedaDos.Descripcion;
            txtSaldoMonedaDos.Value = porCobrar.SaldoPorCobrar(idcliente, monedaDos.IdMoneda).ToString("$ ###,##0.00");
        }
    }
}
