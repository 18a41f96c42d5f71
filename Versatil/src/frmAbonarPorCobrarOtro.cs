/*
 * Captures a receivable by hand for a client picked in the client dialog, and writes it to the
 * cloud database as one SQL batch. Inicializar runs once the form is shown and loads the terminal
 * context (ClassO), the branch and the two currencies; Guardar depends on all of them, so it
 * cannot run before that. SeleccionarCliente stores the client id and name in fields that Validar
 * checks and Guardar writes. Guardar validates and asks for confirmation. It then builds a batch
 * that takes a new id into a SQL variable, inserts the account and its first history line under
 * that id, and sends the batch in one call.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Cuenta por cobrar capturada a mano (documento "otros"): cliente, documento, moneda, fecha,
    /// dias de credito e importe; el vendedor es el de la lista (_IdVendedor). La cuenta y su
    /// primera linea de historial (el cargo que abre la cuenta) se escriben en la nube en un solo
    /// lote.
    /// </summary>
    public partial class frmAbonarPorCobrarOtro : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();

        private CultureInfo mexico = new CultureInfo("es-MX");
        private int _idcliente;
        private string _cliente = string.Empty;

        private claseMireDor ClassO;
        private clasePorCobrarc ClassPC = new clasePorCobrarc();
        private claseClientesaLocal ClassCteLoc = new claseClientesaLocal();
        private claseSucursalesaLocal ClassSucLoc;
        private claseMonedasLocal ClassM1Loc = new claseMonedasLocal();
        private claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        private claseAssortedv ClassAv = new claseAssortedv();
        private claseConexion ClassC = new claseConexion();

        public int _IdVendedor { get; set; }
        public bool _Respuesta { get; set; }

        public frmAbonarPorCobrarOtro()
        {
            InitializeComponent();
        }

        private void frmAbonarPorCobrarOtro_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F10:
                    Guardar();
                    break;
            }
        }

        private void frmAbonarPorCobrarOtro_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }

        private void toolGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void toolCliente_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }

        private void toolSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void nudDias_ValueChanged(object sender, EventArgs e)
        {
            // The due date is the date part of the issue date plus the days, so an issue date of
            // 10 Jan with 30 days gives 9 Feb; only a change in the days recomputes it.
            dtpVencimiento.Value = dtpFecha.Value.Date.AddDays((double)nudDias.Value);
        }

        private void Inicializar()
        {
            // ClassO supplies the branch, terminal and user for the whole form, and Guardar reads
            // it, so it must be built here before any save.
            ClassO = new claseMireDor(1);
            ClassSucLoc = new claseSucursalesaLocal(ClassO.IdSucursal);
            // The instances created when the fields are initialised are only used to read the
            // currency ids, and are then replaced by instances loaded with those ids.
            ClassM1Loc = new claseMonedasLocal(ClassM1Loc.LeerMonedaUnoId());
            ClassM2Loc = new claseMonedasLocal(ClassM2Loc.LeerMonedaDosId());
            cbMoneda.Items.Clear();
            // Item order matters, because Guardar maps index 0 to currency one and any other index
            // to currency two.
            cbMoneda.Items.Add(ClassM1Loc.Descripcion);
            cbMoneda.Items.Add(ClassM2Loc.Descripcion);
            cbMoneda.SelectedIndex = 0;
            dtpFecha.Value = DateTime.Now;
            dtpVencimiento.Value = DateTime.Today;
            lblCliente.Text = "SELECCIONAR CLIENTE";
        }

        private void SeleccionarCliente()
        {
            using (frmClientes frm = new frmClientes())
            {
                frm._Seleccionar = true;
                frm.ShowDialog();
            }
            // The client dialog reports its choice through the static claseTemporalv. The flag is
            // cleared right after it is read, so a later cancelled dialog is not taken as a new
            // pick; on cancel the previous client stays.
            if (!claseTemporalv.Seleccionado) { return; }
            claseTemporalv.Seleccionado = false;
            _idcliente = claseTemporalv.IdCliente;
            _cliente = claseTemporalv.Cliente;
            lblCliente.Text = _cliente;
            txtDocumento.Focus();
        }

        private bool Validar(out decimal importe)
        {
            // Checks run in the order client, document, amount and stop at the first failure,
            // showing an alert and focusing that field; importe is 0 whenever false is returned.
            importe = 0;
            if (_idcliente <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "POR COBRAR", "SELECCIONAR CLIENTE");
                return false;
            }
            if (txtDocumento.Text.Trim().Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "POR COBRAR", "INGRESAR DOCUMENTO");
                txtDocumento.Focus();
                return false;
            }
            // The text is parsed with es-MX rules and NumberStyles.Number, so group separators and
            // a sign are accepted; "1,250.50" gives 1250.50, while "0", negative or unparsable
            // text fails.
            bool valido = decimal.TryParse(txtImporte.Text.Trim(), NumberStyles.Number, mexico, out importe) && importe > 0;
            if (!valido)
            {
                ClassAv.Alerta(TipoAlerta.Advertencia, "POR COBRAR", "INGRESAR IMPORTE");
                txtImporte.Focus();
                return false;
            }
            // The amount kept is what DecTruncate returns for 2 decimals, and the account and its
            // history line both get this same figure.
            importe = ClassAb.DecTruncate(importe, 2);
            return true;
        }

        private void Guardar()
        {
            if (!Validar(out decimal importe)) { return; }

            // It is cleared first, so only an answer given during the question below can let the
            // save go on.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "POR COBRAR", "DESEA CONTINUAR ?", this);
            if (!_Respuesta) { return; }

            // The client's name, contact and phone are read again from the local client store at
            // save time.
            ClassCteLoc = new claseClientesaLocal(_idcliente);
            claseMonedasLocal moneda = cbMoneda.SelectedIndex == 0 ? ClassM1Loc : ClassM2Loc;
            string vendedor = "VENDEDOR";
            // With no seller id (0 or less), the literal "VENDEDOR" is stored as the seller name.
            if (_IdVendedor > 0) { vendedor = new claseEmpleadosLocal(_IdVendedor).Nombre; }
            DateTime fecha = dtpFecha.Value;
            int dias = (int)nudDias.Value;
            string terminal = ClassO.IdTerminal.ToString();
            string documento = txtDocumento.Text.Trim();

            // The new id is taken inside the batch, and the opening charge is the first history
            // line of the account.
            string idpc = "@xcoidotro" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // The variable name is built from branch and terminal, so branch 3 and terminal 2 give
            // "@xcoidotro3t2". The declare, next-id, account insert and history insert must stay
            // in this order, because both inserts use the variable.
            string sql = ClassC.VariableDeclarar(idpc, "BIGINT");
            sql += ClassPC.SiguienteId(idpc);
            sql += ClassPC.InsertPorCobrar(idpc, 0, 0, 0, string.Empty, ClassSucLoc.NombreInterno, terminal, 0, 0, 0, string.Empty,
                0, ClassO.IdSucursal, ClassO.IdTerminal, documento, "otros", moneda.IdMoneda, moneda.Descripcion, "1", fecha,
                new DateTime(1900, 1, 1), dias, dtpVencimiento.Value, 0, 0, _idcliente.ToString(), ClassCteLoc.Nombre,
                ClassCteLoc.Contacto, ClassCteLoc.Telefono, string.Empty, _IdVendedor, vendedor, ClassO.IdUsuario, ClassO.Usuario,
                0, "SELECCIONAR", importe, 0, importe, 0);
            // The history line reuses the account's id variable, date, document, currency and
            // amount, and adds the trimmed comments.
            sql += ClassPC.InsertPorCobrarHistorial(idpc, "1", fecha, documento, importe, 0, importe, 0, string.Empty,
                txtComentarios.Text.Trim(), moneda.IdMoneda, moneda.Descripcion, "1", ClassO.IdUsuario, ClassO.Usuario,
                _idcliente.ToString(), ClassCteLoc.Nombre, 0, "SELECCIONAR", "0");

            string ipestacion = "xcocreds" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // The whole batch goes in one LlamarSp call against "nube", under a name built from
            // branch and terminal in the same way. If the call returns false, the form stays open
            // with its data, so the user can retry.
            if (!ClassC.LlamarSp(ipestacion, sql, "nube"))
            {
                ClassAv.Alerta(TipoAlerta.Error, "POR COBRAR", "CUENTA NO INGRESADA");
                return;
            }
            ClassAv.Alerta(TipoAlerta.Correcto, "POR COBRAR", "CUENTA INGRESADA");
            Close();
        }
    }
}
