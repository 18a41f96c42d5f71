/*
 * Records a cash voucher for a chosen employee against the open shift cut of this terminal.
 * Inicializar runs when the form is shown and loads the session, both currencies, the printer
 * settings, the cut ids and the employee list. Guardar can be reached by the button or the Page
 * Down key. It calls Validar, builds the insert and counter-update statements into one batch and
 * sends them through LlamarSp. Only if that call succeeds does it print the ticket, open the
 * drawer and close the form.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Records one cash voucher to an employee out of the open shift cut (X) of this terminal,
    /// with the next id and folio; its ticket is printed and the cash drawer opens.
    /// </summary>
    public partial class frmEditarCorteValeaEmpleado : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseMireDor ClassO = new claseMireDor();
        claseMireDorFolios ClassOf = new claseMireDorFolios();
        claseCortesXLocal ClassCxLoc = new claseCortesXLocal();
        claseMonedasLocal ClassM1Loc = new claseMonedasLocal(), ClassM2Loc = new claseMonedasLocal();
        claseCatFormaDePagoLocal ClassFormasLoc = new claseCatFormaDePagoLocal();
        claseSucursalesImpresorasLocal ClassImpreLoc = new claseSucursalesImpresorasLocal();
        claseImprimirTickets ClassImprimir = new claseImprimirTickets();
        claseAssorted ClassA = new claseAssorted();
        claseConexion ClassC = new claseConexion();
        claseAssortedv ClassAv = new claseAssortedv();
        claseEmpleadosLocal ClassEmpleLoc = new claseEmpleadosLocal();

        /// <summary>
        /// Both ids are filled by Inicializar; a value of zero or less for _idcx makes Validar
        /// refuse every save.
        /// </summary>
        int _idcz = 0, _idcx = 0;

        public bool _Respuesta { get; set; }

        public frmEditarCorteValeaEmpleado()
        {
            InitializeComponent();
        }
        private void frmEditarCorteValeaEmpleado_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void frmEditarCorteValeaEmpleado_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Next:
                    Guardar();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void Inicializar()
        {
            ClassO = new claseMireDor(1);
            // The instances created at the field declarations exist only to read the configured
            // currency ids; each one is then replaced by an instance built for that id.
            ClassM1Loc = new claseMonedasLocal(ClassM1Loc.LeerMonedaUnoId());
            ClassM2Loc = new claseMonedasLocal(ClassM2Loc.LeerMonedaDosId());
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            _idcz = ClassOf.ActualCorteZ(1);
            _idcx = ClassCxLoc.CorteXIdAbierto(_idcz);
            // DisplayMember and ValueMember are set before DataSource, so SelectedValue yields
            // empl_id and Text yields empl_nombre, which Guardar reads as the employee id and
            // name.
            cbSeleccion.DisplayMember = "empl_nombre";
            cbSeleccion.ValueMember = "empl_id";
            cbSeleccion.DataSource = ClassEmpleLoc.ListaUsuarios(ClassO.IdSucursal);
            rbM1.Text = ClassM1Loc.Descripcion;
            rbM2.Text = ClassM2Loc.Descripcion;
            // The second currency is offered only when it exists and is not the first. For
            // example, ids M1=1 and M2=1, or M2=0, hide it, so rbM1 stays the only choice.
            rbM2.Visible = ClassM2Loc.IdMoneda > 0 && ClassM2Loc.IdMoneda != ClassM1Loc.IdMoneda;
            rbM1.Checked = true;
            cbSeleccion.Focus();
        }
        private bool Validar(out decimal cantidad)
        {
            cantidad = 0;
            if (_idcx <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "VALES A EMPLEADOS", "NO HAY CORTE X ABIERTO", this);
                return false;
            }
            if (cbSeleccion.SelectedIndex < 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "VALES A EMPLEADOS", "SELECCIONAR EMPLEADO", this);
                cbSeleccion.Focus();
                return false;
            }
            // Text such as "abc", "0" or "-5" fails here, and the focus moves back to the amount
            // box.
            if (!decimal.TryParse(txtCantidad.Text.Trim(), out cantidad) || cantidad <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "VALES A EMPLEADOS", "INGRESAR CANTIDAD MAYOR A CERO", this);
                txtCantidad.Focus();
                return false;
            }
            if (txtMotivo.Text.Trim().Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "VALES A EMPLEADOS", "INGRESAR MOTIVO", this);
                txtMotivo.Focus();
                return false;
            }
            // The flag is cleared before the question, so the save proceeds only if something sets
            // _Respuesta to true through its public setter during the Alerta call.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, "VALES A EMPLEADOS", "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }
        private void Guardar()
        {
            decimal cantidad;
            if (!Validar(out cantidad))
            {
                return;
            }
            // Paid in cash (payment form 1), out of the open shift's drawer.
            ClassFormasLoc = new claseCatFormaDePagoLocal(1);
            claseMonedasLocal moneda = rbM2.Checked ? ClassM2Loc : ClassM1Loc;
            // In the first currency the rate is 1 and cantidadm1 equals cantidad. In the second,
            // the entered amount is converted to the first currency with that currency's rate.
            decimal tipocambio = rbM2.Checked ? ClassM2Loc.TipoCambio : 1;
            decimal cantidadm1 = rbM2.Checked ? ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, cantidad, tipocambio, 2) : cantidad;
            int idseleccion = Convert.ToInt32(cbSeleccion.SelectedValue);
            string seleccion = cbSeleccion.Text;
            string motivo = txtMotivo.Text.Trim().ToUpper();
            DateTime fecha = DateTime.Now;
            // The new voucher id is taken before the insert is built, and the same id is later
            // passed to the ticket print.
            int id = ClassOf.SiguienteValesAEmpleados(1);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(ClassCxLoc.InsertValeEmpleadoBase(id, ClassO.IdSucursal, ClassO.IdTerminal, ClassCxLoc.SiguienteFolioValeaEmpleado(_idcx), ClassO.IdUsuario, ClassO.Usuario, ClassO.IdUsuario, ClassO.Usuario, fecha, idseleccion, seleccion, motivo, 1, ClassFormasLoc.DescripcionInterna, moneda.IdMoneda, moneda.Descripcion, tipocambio.ToString(), cantidad, cantidadm1, 0, string.Empty, _idcx, _idcz, 1));
            sb.AppendLine(ClassOf.UpdateValesAEmpleados(1));
            // The procedure name is built from the branch and terminal ids; branch 3 and terminal
            // 2 give "esdvesps3t2".
            string sp = "esdvesps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            // On failure the form stays open with its inputs, and nothing is printed and no drawer
            // is opened.
            if (!ClassC.LlamarSp(sp, sb.ToString(), "local"))
            {
                ClassAv.Alerta(TipoAlerta.Error, "VALES A EMPLEADOS", "MOVIMIENTO NO GUARDADO", this);
                return;
            }
            ClassImprimir.ImprimirTicketValeaEmpleado(ClassO.IdSucursal, ClassO.IdTerminal, id, false);
            ClassA.AbrirCajonDeDinero(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CajonT1, ClassImpreLoc.PulsosCajonT1int);
            Close();
        }
    }
}
