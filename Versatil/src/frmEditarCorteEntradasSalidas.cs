using System;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Records one cash movement in the open shift cut (X) of this terminal: a deposit
    /// (_Movimiento "ENTRADA"), a withdrawal ("RETIRO") or a withdrawal to the vault
    /// ("RETIROS A BOVEDA"), in cash of the first or the second currency. The movement is saved
    /// with the next id and folio, its ticket is printed and the cash drawer opens.
    /// </summary>
    public partial class frmEditarCorteEntradasSalidas : Form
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

        int _idcz = 0, _idcx = 0;

        public string _Movimiento { get; set; } = "ENTRADA";
        public bool _Respuesta { get; set; }

        public frmEditarCorteEntradasSalidas()
        {
            InitializeComponent();
        }
        private void frmEditarCorteEntradasSalidas_Shown(object sender, EventArgs e)
        {
            Inicializar();
        }
        private void frmEditarCorteEntradasSalidas_KeyDown(object sender, KeyEventArgs e)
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
            ClassM1Loc = new claseMonedasLocal(ClassM1Loc.LeerMonedaUnoId());
            ClassM2Loc = new claseMonedasLocal(ClassM2Loc.LeerMonedaDosId());
            ClassImpreLoc = new claseSucursalesImpresorasLocal(ClassO.IdSucursal);
            _idcz = ClassOf.ActualCorteZ(1);
            _idcx = ClassCxLoc.CorteXIdAbierto(_idcz);
            Text = _Movimiento;
            lblMovimiento.Text = _Movimiento;
            rbM1.Text = ClassM1Loc.Descripcion;
            rbM2.Text = ClassM2Loc.Descripcion;
            rbM2.Visible = ClassM2Loc.IdMoneda > 0 && ClassM2Loc.IdMoneda != ClassM1Loc.IdMoneda;
            rbM1.Checked = true;
            txtCantidad.Focus();
        }
        private bool Validar(out decimal cantidad)
        {
            cantidad = 0;
            if (_idcx <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, _Movimiento, "NO HAY CORTE X ABIERTO", this);
                return false;
            }
            if (!decimal.TryParse(txtCantidad.Text.Trim(), out cantidad) || cantidad <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, _Movimiento, "INGRESAR CANTIDAD MAYOR A CERO", this);
                txtCantidad.Focus();
                return false;
            }
            if (txtMotivo.Text.Trim().Length == 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, _Movimiento, "INGRESAR MOTIVO", this);
                txtMotivo.Focus();
                return false;
            }
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Pregunta, _Movimiento, "DESEA CONTINUAR ?", this);
            return _Respuesta;
        }
        private void Guardar()
        {
            decimal cantidad;
            if (!Validar(out cantidad))
            {
                return;
            }
            // Cash movements are booked under payment form 1 (cash), as the cash count does.
            ClassFormasLoc = new claseCatFormaDePagoLocal(1);
            claseMonedasLocal moneda = rbM2.Checked ? ClassM2Loc : ClassM1Loc;
            decimal tipocambio = rbM2.Checked ? ClassM2Loc.TipoCambio : 1;
            decimal cantidadm1 = rbM2.Checked ? ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, cantidad, tipocambio, 2) : cantidad;
            string motivo = txtMotivo.Text.Trim().ToUpper();
            DateTime fecha = DateTime.Now;
            int id;
            StringBuilder sb = new StringBuilder();
            switch (_Movimiento)
            {
                case "RETIRO":
                    id = ClassOf.SiguienteRetiroDinero(1);
                    sb.AppendLine(ClassCxLoc.InsertRetiroBase(id, ClassO.IdSucursal, ClassO.IdTerminal, ClassCxLoc.SiguienteFolioRetiro(_idcx), ClassO.IdUsuario, ClassO.Usuario, ClassO.IdUsuario, ClassO.Usuario, fecha, motivo, 1, ClassFormasLoc.DescripcionInterna, moneda.IdMoneda, moneda.Descripcion, tipocambio.ToString(), cantidad, cantidadm1, string.Empty, 0, string.Empty, _idcx, _idcz, 1));
                    sb.AppendLine(ClassOf.UpdateRetiroDinero(1));
                    break;
                case "RETIROS A BOVEDA":
                    id = ClassOf.SiguienteRetiroBoveda(1);
                    sb.AppendLine(ClassCxLoc.InsertRetiroBovedaBase(id, ClassO.IdSucursal, ClassO.IdTerminal, ClassCxLoc.SiguienteFolioRetiroBoveda(_idcx), ClassO.IdUsuario, ClassO.Usuario, ClassO.IdUsuario, ClassO.Usuario, fecha, motivo, 1, ClassFormasLoc.DescripcionInterna, moneda.IdMoneda, moneda.Descripcion, tipocambio.ToString(), cantidad, cantidadm1, string.Empty, 0, string.Empty, _idcx, _idcz, 1));
                    sb.AppendLine(ClassOf.UpdateRetiroBoveda(1));
                    break;
                default:
                    id = ClassOf.SiguienteEntradaDinero(1);
                    sb.AppendLine(ClassCxLoc.InsertEntradaBase(id, ClassO.IdSucursal, ClassO.IdTerminal, ClassCxLoc.SiguienteFolioEntrada(_idcx), ClassO.IdUsuario, ClassO.Usuario, ClassO.IdUsuario, ClassO.Usuario, fecha, motivo, 1, ClassFormasLoc.DescripcionInterna, moneda.IdMoneda, moneda.Descripcion, tipocambio.ToString(), cantidad, cantidadm1, string.Empty, 0, string.Empty, _idcx, _idcz, 1));
                    sb.AppendLine(ClassOf.UpdateEntradaDinero(1));
                    break;
            }
            string sp = "esdsps" + ClassO.IdSucursal.ToString() + "t" + ClassO.IdTerminal.ToString();
            if (!ClassC.LlamarSp(sp, sb.ToString(), "local"))
            {
                ClassAv.Alerta(TipoAlerta.Error, _Movimiento, "MOVIMIENTO NO GUARDADO", this);
                return;
            }
            switch (_Movimiento)
            {
                case "RETIRO":
                    ClassImprimir.ImprimirTicketRetiro(ClassO.IdSucursal, ClassO.IdTerminal, id, false);
                    break;
                case "RETIROS A BOVEDA":
                    ClassImprimir.ImprimirTicketRetiroBoveda(ClassO.IdSucursal, ClassO.IdTerminal, id, false);
                    break;
                default:
                    ClassImprimir.ImprimirTicketEntrada(ClassO.IdSucursal, ClassO.IdTerminal, id, false);
                    break;
            }
            ClassA.AbrirCajonDeDinero(ClassImpreLoc.ImpresoraT1, ClassImpreLoc.CajonT1, ClassImpreLoc.PulsosCajonT1int);
            Close();
        }
    }
}
