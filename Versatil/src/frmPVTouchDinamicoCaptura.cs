using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    /// <summary>
    /// Captures articles into the sale of the dynamic touch window by code (code, alternate code or
    /// extra code) and quantity: each one becomes a line of the temporary ticket at the article's
    /// price and margin, with its taxes. The owner gets _Respuesta once a line was added.
    /// </summary>
    public partial class frmPVTouchDinamicoCaptura : Form
    {
        claseAssortedBase ClassAb = new claseAssortedBase();
        claseMireDor ClassO = new claseMireDor();
        claseSucursalesaLocal ClassSucLoc = new claseSucursalesaLocal();
        claseArticulosaLocal ClassArtLoc = new claseArticulosaLocal();
        claseEscalasDePrecioaLocal ClassEscPreLoc = new claseEscalasDePrecioaLocal();
        claseImpuestosLocal ClassImpueLoc = new claseImpuestosLocal();
        claseMonedasLocal ClassM2Loc = new claseMonedasLocal();
        claseTicketsTemporal ClassTicTempLoc = new claseTicketsTemporal();
        claseAssortedv ClassAv = new claseAssortedv();
        int _idsuco = 0, _idtero = 0;

        public frmPVTouchDinamicoCaptura()
        {
            InitializeComponent();
        }
        private void frmPVTouchDinamicoCaptura_Shown(object sender, EventArgs e)
        {
            ClassO = new claseMireDor(1);
            _idsuco = ClassO.IdSucursal;
            _idtero = ClassO.IdTerminal;
            ClassSucLoc = new claseSucursalesaLocal(_idsuco);
            ClassM2Loc = new claseMonedasLocal(ClassM2Loc.LeerMonedaDosId());
            ClassEscPreLoc = new claseEscalasDePrecioaLocal(1);
            txtCantidad.Text = "1";
            txtCodigo.Focus();
        }
        private void frmPVTouchDinamicoCaptura_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    if (ActiveControl == txtCantidad)
                    {
                        txtCodigo.Focus();
                    }
                    else
                    {
                        Capturar();
                    }
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        private void btnCapturar_Click(object sender, EventArgs e)
        {
            Capturar();
        }

        private void Capturar()
        {
            string codigo = txtCodigo.Text.Trim();
            decimal cantidad;
            if (!decimal.TryParse(txtCantidad.Text.Trim(), out cantidad) || cantidad <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CAPTURA", "INGRESAR CANTIDAD MAYOR A CERO", this);
                txtCantidad.Focus();
                return;
            }
            if (codigo.Length == 0)
            {
                return;
            }
            int idarticulo = ClassArtLoc.LeerIdArticuloPorCodigos(codigo);
            if (idarticulo <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Error, "CAPTURA", "ARTICULO NO ENCONTRADO", this);
                txtCodigo.SelectAll();
                return;
            }
            ClassArtLoc = new claseArticulosaLocal(idarticulo, _idsuco, 1);
            int idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
            int posicion = ClassTicTempLoc.LeerSiguientePosiTicDet();
            DataTable dtImpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            foreach (DataRow dr in dtImpuestos.Rows)
            {
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, Convert.ToInt32(dr["imp_id"]));
            }
            ClassTicTempLoc.IngresarDetalleTemp(idtemp, posicion, 1, 0, 0, 0, 0, 0, 1, ClassArtLoc.Codigo, ClassArtLoc.CodigoAlterno, ClassArtLoc.Codigo, ClassArtLoc.Nombre, 1, cantidad, idarticulo, ClassArtLoc.PrecioM1, ClassArtLoc.UmVimpre, ClassArtLoc.UmVimpre2, ClassArtLoc.UmVclave, ClassArtLoc.CatClaveProdServ, ClassArtLoc.IdMarca, ClassArtLoc.Marca, ClassArtLoc.IdCla1, ClassArtLoc.Cla1, ClassArtLoc.IdCla2, ClassArtLoc.Cla2, ClassArtLoc.IdCla3, ClassArtLoc.CostoUnidadM1, ClassArtLoc.Margen, ClassArtLoc.VenderEnM2Int, ClassArtLoc.TipoCambio, ClassM2Loc.Operacion, 0, 0, 1, ClassEscPreLoc.Nombre, 1, ClassArtLoc.EnvaseInt, 0, 0, 0, 0, 0, 0, ClassArtLoc.IdObjetoImpuesto, ClassSucLoc.IdAlmacenVentas, ClassSucLoc.IdAlmacenEspecial, 1, 1, 0);
            ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, false, ClassM2Loc.Operacion);
            lstCapturados.Items.Add(cantidad.ToString("0.###") + "  " + ClassArtLoc.Nombre);
            (Owner as frmPVTouchDinamico)._Respuesta = true;
            txtCantidad.Text = "1";
            txtCodigo.Clear();
            txtCodigo.Focus();
        }
    }
}
