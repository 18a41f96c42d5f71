/*
 * Saves the sale being captured as a quotation in a single database batch. On Shown, the form
 * loads the session, branch and client and fills the labels from the properties the caller set. A
 * save comes from the Page Down key or the Save button. It reads the temporary detail and grouped
 * tax tables, validates them, builds one SQL text and sends it in one call. Inicializar has to run
 * before any save, because the save uses the session, branch and client objects it creates.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Guarda la venta en captura del punto de venta (tablas temporales de la terminal) como una
    /// cotizacion nueva en la nube, con el cliente, vendedor, moneda y totales que pasa la venta.
    /// Al guardarla deja claseTemporalv.VentaCobrada en true para que la venta se limpie.
    /// </summary>
    public partial class frmCotizar : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();

        /// <summary>
        /// These stay null until Inicializar runs, and GuardarCotizacion uses all three.
        /// ClassAlmaLoc is built again on each save from the branch's sales warehouse.
        /// </summary>
        private claseMireDor ClassO;
        private claseSucursalesaLocal ClassSucLoc;
        private claseAlmacenesaLocal ClassAlmaLoc;
        private claseClientesaLocal ClassCteLoc;
        private claseCotizaciones ClassCot = new claseCotizaciones();
        private claseTicketsTemporal ClassTicTempLoc = new claseTicketsTemporal();
        private claseConexion ClassC = new claseConexion();
        private claseAssortedv ClassAv = new claseAssortedv();

        /// <summary>
        /// The caller fills these inputs; a client id of zero or less blocks the save.
        /// </summary>
        public int _IdCliente { get; set; }
        public string _Cliente { get; set; } = string.Empty;
        public int _IdDireccion { get; set; }
        public int _IdEmpleado { get; set; }
        public string _Empleado { get; set; } = string.Empty;
        public decimal _Subtotal { get; set; }
        public decimal _Iva { get; set; }
        public decimal _Impuestos { get; set; }
        public decimal _Total { get; set; }
        public decimal _TotalM1 { get; set; }
        public decimal _TotalM2 { get; set; }
        public int _IdMoneda { get; set; }
        public string _Moneda { get; set; } = string.Empty;
        public decimal _TipoCambio { get; set; }
        /// <summary>
        /// ValidarTodo clears this value, shows the question alert with this form as owner, and
        /// returns whatever value it holds afterwards.
        /// </summary>
        public bool _Respuesta { get; set; }

        public frmCotizar()
        {
            InitializeComponent();
        }

        private void frmCotizar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Page Down saves in the same way as the Save button.
                case Keys.Next:
                    GuardarCotizacion();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void frmCotizar_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            GuardarCotizacion();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Inicializar()
        {
            // The sale is cleared by the caller only when this turns true.
            claseTemporalv.VentaCobrada = false;
            // The branch and the client record are loaded from this session and from _IdCliente.
            ClassO = new claseMireDor(1);
            ClassSucLoc = new claseSucursalesaLocal(ClassO.IdSucursal);
            ClassCteLoc = new claseClientesaLocal(_IdCliente);

            lblCliente.Text = _Cliente;
            lblVendedor.Text = _Empleado;
            lblSubtotal.Text = _Subtotal.ToString("$ ###,##0.00");
            // IVA and the other taxes are shown as one amount. Example: 16 + 8 gives "$ 24.00".
            lblImpuestos.Text = (_Iva + _Impuestos).ToString("$ ###,##0.00");
            // The currency name is added after the amount. Example: 1234.5 in MXN gives "$
            // 1,234.50 MXN".
            lblTotal.Text = _Total.ToString("$ ###,##0.00") + " " + _Moneda;
            // The phone comes from the client record but can be edited, and the edited text is
            // what gets saved.
            txtTelefono.Text = ClassCteLoc.Telefono;
            txtTelefono.Focus();
        }

        /// <summary>
        /// The sale needs rows and taxes, a client and the cloud; then the header, each line, the
        /// taxes of each line and the tax summary go in one batch under the next quotation id of
        /// the branch.
        /// </summary>
        private bool ValidarTodo(DataTable dtVenta, DataTable dttt)
        {
            // The checks run in order. Each failure shows its own warning and returns false before
            // the question is asked.
            if (!ClassAb.DatatableWhithRows(dtVenta, dttt))
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "COTIZAR", "DETALLE NO LEIDO");
                return false;
            }
            if (_IdCliente <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "COTIZAR", "SELECCIONAR CLIENTE");
                return false;
            }
            // No warning is shown here when the cloud connection check fails.
            if (!ClassC.ValidConnectionMaster("nubedb", "NUBE", true)) { return false; }
            // It is reset first so that a question closed without an answer counts as no.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "COTIZAR", "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }

        private void GuardarCotizacion()
        {
            // The detail and the grouped transferred taxes are read before validation, because
            // validation needs both tables.
            DataTable dtVenta = ClassTicTempLoc.LeerCTicketDet();
            DataTable dttt = ClassTicTempLoc.LeerTicketTrasladosTempGroup();
            if (!ValidarTodo(dtVenta, dttt)) { return; }

            int idsuco = ClassO.IdSucursal;
            int idtero = ClassO.IdTerminal;
            int idalmacen = ClassSucLoc.IdAlmacenVentas;
            ClassAlmaLoc = new claseAlmacenesaLocal(idalmacen);
            // Single quotes are doubled because these values are joined into SQL text. Example:
            // O'Neil becomes O''Neil.
            string tel = txtTelefono.Text.Trim().Replace("'", "''");
            string correo = txtCorreo.Text.Trim().Replace("'", "''");
            string firma = rtxtFirma.Text.Trim().Replace("'", "''");
            // The names carry the branch and terminal. Example: branch 3, terminal 2 gives
            // spcotiz3t2 and @idcotizs3t2.
            string sp = $"spcotiz{idsuco}t{idtero}";
            string variable = $"@idcotizs{idsuco}t{idtero}";
            StringBuilder sb = new StringBuilder();

            // The order matters. The variable is declared, then filled with the branch's next id,
            // and every insert that follows uses it, so the header, lines and taxes share one
            // quotation id.
            sb.AppendLine(ClassC.VariableDeclarar(variable, "INT"));
            sb.AppendLine(ClassCot.SiguienteIdStr(variable, idsuco));
            // Many positional arguments are fixed zeros, empty strings and the date 1900-01-01.
            // The payment form, method and CFDI use come from the client record, not from the
            // form.
            sb.AppendLine(ClassCot.InsertCotizacionStr(variable, _IdCliente, _Cliente, tel, correo, _IdDireccion, ClassO.IdUsuario, ClassO.Usuario, _IdEmpleado, _Empleado,
                0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, idsuco, ClassSucLoc.NombreComercial, idtero,
                idalmacen, ClassAlmaLoc.Nombre, 0, new DateTime(1900, 1, 1), DateTime.Now, _Subtotal.ToString(), "0", _Iva.ToString(), _Impuestos.ToString(), "0", "0", "0",
                _Total.ToString(), 1, 0, 0, ClassCteLoc.IdFormaPago, ClassCteLoc.IdMetodoPago, ClassCteLoc.IdUsoCfdi, _IdMoneda, _Moneda, _TipoCambio.ToString(),
                string.Empty, string.Empty, 0, string.Empty, firma, 1));

            // poscont numbers the lines from 1 in the order of the table rows.
            int poscont = 0;
            foreach (DataRow dr in dtVenta.Rows)
            {
                poscont++;
                // In the description, quotes are doubled and backslashes are removed before it
                // goes into the SQL text.
                sb.AppendLine(ClassCot.InsertDetalleCotizacionStr(variable, idsuco, Convert.ToInt32(dr["ctd_idarticulo"]), Convert.ToInt32(dr["ctd_idescalaprecio"]),
                    dr["ctd_cantidad"].ToString(), dr["ctd_cantidad2"].ToString(), dr["ctd_artumvimpre"].ToString(), dr["ctd_artumvimpre2"].ToString(),
                    dr["ctd_artumvclave"].ToString(), dr["ctd_artclavesat"].ToString(), dr["ctd_codigo"].ToString(), dr["ctd_codigoalterno"].ToString(),
                    dr["ctd_descripcion"].ToString().Replace("'", "''").Replace("\\", string.Empty), Convert.ToInt32(dr["ctd_artidmarca"]), dr["ctd_artmarca"].ToString(),
                    dr["ctd_costom1"].ToString(), dr["ctd_margen"].ToString(), dr["ctd_descuentoporciento"].ToString(), Convert.ToInt32(dr["ctd_m2"]),
                    Convert.ToDecimal(dr["ctd_tipocambio"]), dr["ctd_precioplano"].ToString(), dr["ctd_importeplano"].ToString(), dr["ctd_costo"].ToString(),
                    dr["ctd_precio"].ToString(), dr["ctd_preciounitario"].ToString(), dr["ctd_importe"].ToString(), dr["ctd_importeunitario"].ToString(),
                    dr["ctd_descuento"].ToString(), dr["ctd_descuentounitario"].ToString(), dr["ctd_descuentoimporte"].ToString(), dr["ctd_descuentoimporteunitario"].ToString(),
                    dr["ctd_ivas"].ToString(), dr["ctd_ieps"].ToString(), dr["ctd_retisr"].ToString(), dr["ctd_retiva"].ToString(), dr["ctd_retiep"].ToString(),
                    dr["ctd_precioplanom1"].ToString(), dr["ctd_importeplanom1"].ToString(), dr["ctd_preciom1"].ToString(), dr["ctd_preciounitariom1"].ToString(),
                    dr["ctd_importem1"].ToString(), dr["ctd_importeunitariom1"].ToString(), dr["ctd_descuentom1"].ToString(), dr["ctd_descuentounitariom1"].ToString(),
                    dr["ctd_descuentoimportem1"].ToString(), dr["ctd_descuentoimporteunitariom1"].ToString(), dr["ctd_ivasm1"].ToString(), dr["ctd_iepsm1"].ToString(),
                    dr["ctd_retisrm1"].ToString(), dr["ctd_retivam1"].ToString(), dr["ctd_retiepm1"].ToString(), dr["ctd_precioplanom2"].ToString(),
                    dr["ctd_importeplanom2"].ToString(), dr["ctd_costom2"].ToString(), dr["ctd_preciom2"].ToString(), dr["ctd_preciounitariom2"].ToString(),
                    dr["ctd_importem2"].ToString(), dr["ctd_importeunitariom2"].ToString(), dr["ctd_descuentom2"].ToString(), dr["ctd_descuentounitariom2"].ToString(),
                    dr["ctd_descuentoimportem2"].ToString(), dr["ctd_descuentoimporteunitariom2"].ToString(), dr["ctd_ivasm2"].ToString(), dr["ctd_iepsm2"].ToString(),
                    dr["ctd_retisrm2"].ToString(), dr["ctd_retivam2"].ToString(), dr["ctd_retiepm2"].ToString(), Convert.ToInt32(dr["ctd_tipopreciomayoreo"]),
                    Convert.ToInt32(dr["ctd_idtemp"]), poscont));
            }

            // A second loop places every line insert ahead of every tax insert. Each line's taxes
            // are read by its ctd_idtemp, and a line with no tax rows adds nothing.
            foreach (DataRow dr in dtVenta.Rows)
            {
                int idtemp = Convert.ToInt32(dr["ctd_idtemp"]);
                DataTable dtimp = ClassTicTempLoc.LeerCTicketDetImpuesto(idtemp);
                foreach (DataRow dri in dtimp.Rows)
                {
                    sb.AppendLine(ClassCot.InsertCotizacionDetImpStr(variable, idsuco, Convert.ToInt32(dri["ticdai_idtemp"]), Convert.ToInt32(dri["ticdai_idimpuesto"])));
                }
            }

            // Each grouped transfer row adds one summary insert.
            foreach (DataRow dr in dttt.Rows)
            {
                sb.AppendLine(ClassCot.InsertIvasImpuestosStr(variable, idsuco, dr["tra_traslado"].ToString(), dr["tra_impuesto"].ToString()));
            }

            Cursor = Cursors.WaitCursor;
            // The whole batch goes to "nube" in one call. If it fails, a warning is shown, the
            // form stays open and VentaCobrada stays false.
            bool exito = ClassC.LlamarSp(sp, sb.ToString(), "nube");
            Cursor = Cursors.Default;
            if (!exito)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "COTIZAR", "COTIZACION NO INGRESADA");
                return;
            }
            ClassAv.Alerta(TipoAlerta.Correcto, "COTIZAR", "COTIZACION INGRESADA");
            // This is set only after a successful save, just before the form closes.
            claseTemporalv.VentaCobrada = true;
            Close();
        }
    }
}
