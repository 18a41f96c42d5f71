/*
 * Handles the payment screen of the point-of-sale charge form. It splits quantities between sale
 * and special stock, marks courtesy lines, and adds restaurant service amounts and payment-form
 * surcharges as temporary ticket lines. It also records container deposits and issues an immediate
 * CFDI invoice for a finished receipt. Most work goes through the form's shared fields (branch
 * _idsuco, terminal _idtero, currencies ClassM1Loc and ClassM2Loc, client _IdClienteMaster) and
 * through temporary ticket tables reached via ClassTicTempLoc. Modal dialogs return results by
 * writing form fields such as _Respuesta or the static claseTemporalv, so those are reset before a
 * dialog opens and read after it closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using DPUruNet;
using Gma.QrCodeNet.Encoding;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using ZalviVan;
using ZXing;
using ZXing.QrCode;
using ZXing.Rendering;
using static System.Net.Mime.MediaTypeNames;

namespace Versatil
{
    public partial class frmPVCobrar : Form
    {
        #region " ESPECIAL "

        /// <summary>
        /// Splits a requested quantity into a sale part and a special part. With the setting
        /// InventarioComprasNoFacturadas off, the whole quantity stays as sale and the special part
        /// is zero. With it on, the split is decided by ClassAb.GetCantidadEspecial from the
        /// current stock of the article in the special warehouse.
        /// </summary>
        private void GetSepararEspecial(int idarticulo, decimal cantidad, out decimal cantidadventa, out decimal cantidadespecial)
        {
            decimal cantventa = cantidad;    // y por default toda la cantidad es de venta
            decimal cantespecial = 0;        // mientras que la especial cero

            // The special warehouse stock is read only when this setting is on, so no stock lookup
            // happens otherwise.
            if (ClassAmbArtLoc.InventarioComprasNoFacturadas)
            {
                decimal existenciaespecial = ClassAlma.LeerExistencia(idarticulo, _idalmacenespecial);
                ClassAb.GetCantidadEspecial(cantidad, existenciaespecial, out cantventa, out cantespecial);
            }

            // The local copies exist because out parameters cannot be passed straight into the
            // inner call and must be assigned on every path.
            cantidadventa = cantventa;
            cantidadespecial = cantespecial;
        }

        #endregion

        #region " CORTESIA "

        /// <summary>
        /// Applies courtesy pricing to temporary line idtemp, but only when the article's
        /// attributes contain the text "cortesia". ClassAtriLoc is replaced on every call, so it
        /// holds the last article checked.
        /// </summary>
        private void SetCortesia(int idarticulo, int idtemp)
        {
            // abrir los atributos de dicho articulo...
            ClassAtriLoc = new claseArticulosAtributosLocal(idarticulo);
            bool esCortesia = ClassAtriLoc.Atributos.Contains("cortesia");

            if (!esCortesia)
            {
                return;
            }

            SetCortesiaBase(idtemp);
        }

        /// <summary>
        /// Rewrites the margin and discount of one temporary detail line. Only the first row
        /// returned for idtemp is used; when nothing is returned the line is left untouched.
        /// </summary>
        private void SetCortesiaBase(int idtemp)
        {
            DataTable dtTD = ClassTicTempLoc.LeerCTicketDet(idtemp);
            if (!ClassAb.DatatableWhithRows(dtTD))
            {
                return;
            }

            // cambiar precios de m1 y m2
            decimal cantidad = Convert.ToDecimal(dtTD.Rows[0]["ctd_cantidad"]);

            // The twelve price and amount values below are read so they can be sent back
            // unchanged; only the discount and margin are overwritten.
            decimal preciom1 = Convert.ToDecimal(dtTD.Rows[0]["ctd_precio"]);
            decimal preciounitariom1 = Convert.ToDecimal(dtTD.Rows[0]["ctd_preciounitario"]);
            decimal importem1 = Convert.ToDecimal(dtTD.Rows[0]["ctd_importe"]);
            decimal importeunitariom1 = Convert.ToDecimal(dtTD.Rows[0]["ctd_importeunitario"]);
            decimal preciom1descuento = Convert.ToDecimal(dtTD.Rows[0]["ctd_preciom1"]);
            decimal preciounitariom1descuento = Convert.ToDecimal(dtTD.Rows[0]["ctd_preciounitariom1"]);
            decimal importem1descuento = Convert.ToDecimal(dtTD.Rows[0]["ctd_importem1"]);
            decimal importeunitariom1descuento = Convert.ToDecimal(dtTD.Rows[0]["ctd_importeunitariom1"]);
            decimal preciom2descuento = Convert.ToDecimal(dtTD.Rows[0]["ctd_preciom2"]);
            decimal preciounitariom2descuento = Convert.ToDecimal(dtTD.Rows[0]["ctd_preciounitariom2"]);
            decimal importem2descuento = Convert.ToDecimal(dtTD.Rows[0]["ctd_importem2"]);
            decimal importeunitariom2descuento = Convert.ToDecimal(dtTD.Rows[0]["ctd_importeunitariom2"]);

            // The fixed pair sent for every courtesy line is discount -100 and margin 100.
            decimal descuentolocal = -100;
            decimal margenlocal = 100;

            decimal preciom1_ = preciom1;
            decimal preciounitariom1_ = preciounitariom1;
            decimal importem1_ = importem1;
            decimal importeunitariom1_ = importeunitariom1;
            decimal preciom1descuento_ = preciom1descuento;
            decimal preciounitariom1descuento_ = preciounitariom1descuento;
            decimal importem1descuento_ = importem1descuento;
            decimal importeunitariom1descuento_ = importeunitariom1descuento;
            decimal preciom2descuento_ = preciom2descuento;
            decimal preciounitariom2descuento_ = preciounitariom2descuento;
            decimal importem2descuento_ = importem2descuento;
            decimal importeunitariom2descuento_ = importeunitariom2descuento;

            // The prices and amounts go back exactly as they were read, so this update changes
            // only the discount and margin of line idtemp.
            ClassTicTempLoc.UpdateCTicketDetMargenDescuento(idtemp, descuentolocal, margenlocal, preciom1_, preciounitariom1_, importem1_, importeunitariom1_, preciom1descuento_, preciounitariom1descuento_, importem1descuento_, importeunitariom1descuento_, preciom2descuento_, preciounitariom2descuento_, importem2descuento_, importeunitariom2descuento_);
        }

        #endregion

        #region " INGRESAR SERVICIOS GASTOS OTROS "

        /// <summary>
        /// Links each tax in dtImpuestos to temporary line idtemp, one insert per row, using the
        /// imp_id column. An empty table inserts nothing, and a repeated imp_id is inserted as many
        /// times as it appears.
        /// </summary>
        private void SetImpuestosPosicion(int idtemp, DataTable dtImpuestos)
        {
            foreach (DataRow dr in dtImpuestos.Rows)
            {
                int idimpuesto = Convert.ToInt32(dr["imp_id"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }
        }

        #endregion

        #region " SERVICIOS DE RESTAURANT "

        /// <summary>
        /// Adds the restaurant service charge to the open account and rebuilds the temporary ticket
        /// from it. Every step stops the whole process on failure: no connection to "servodb", an
        /// account id of zero or less, a failed service update, or a failed total recalculation.
        /// </summary>
        private void SetServicios()
        {
            if (!ClassC.ValidConnectionSql("servodb", "SERVER", true))
            {
                return;
            }

            // 1. insertar
            int servimpoint = _ServicioImpoInt;
            // The integer fields act as switches for fixed-amount and percentage service, and the
            // decimal values are passed as text next to them.
            string servimpostr = _ServicioImpo.ToString();
            int servporcint = _ServicioPorcInt;
            string servporcstr = _ServicioPorc.ToString();
            // The account is loaded first to confirm it exists (IdCuenta above zero) before any
            // update is attempted.
            ClassRestC = new claseRestCuentas(_IdCuentaRest);

            if (ClassRestC.IdCuenta <= 0)
            {
                return;
            }

            if (!ClassRestC.UpdateCuentaServicio(_IdCuentaRest, servporcint, servporcstr, servimpoint, servimpostr, _IdFormaPagoServicioRest))
            {
                return;
            }

            // Totals are recalculated in the first currency, the bill's currency, at the sale
            // exchange rate before the account is read again.
            if (!ClassRestC.CalcularTotalesV(ClassRestC.IdCuenta, ClassRestC.Idsucursal, ClassRestC.Idterminal, true, _tipocambioventa, ClassM2Loc.Operacion, _idsuco, _idtero))
            {
                return;
            }

            // The account is loaded again after the recalculation so that Servimpodeci and
            // ServIdFormaPago reflect the stored totals and not the values read before the update.
            ClassRestC = new claseRestCuentas(_IdCuentaRest);
            if (ClassRestC.IdCuenta <= 0)
            {
                return;
            }

            // The temporary tables are cleared before the detail is reloaded, so the ticket is
            // rebuilt from the account instead of having lines added twice.
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
            CargarCuentaDetalle(_IdCuentaRest, ClassRestC.Servimpodeci);
            SetServicio(ClassRestC.ServIdFormaPago, ClassRestC.Servimpodeci);
            // Totals are recalculated last, after the service line has been added by SetServicio.
            CalcularTotalesInicio(false);
        }

        #endregion

        #region " DEPOSITO DE ENVASES "

        /// <summary>
        /// Records a container deposit when any line of the ticket detail is a container
        /// (ctd_esenvase true). On success it prints the deposit ticket; when no line is a
        /// container, nothing is written or printed.
        /// </summary>
        private void DepositoEnvases(DateTime Fecha, DataTable dtTD)
        {
            bool consigaenvase = false;
            // The scan stops at the first container line. consigaenvase ends true only if such a
            // line exists; an empty table leaves it false.
            foreach (DataRow dr in dtTD.Rows)
            {
                consigaenvase = Convert.ToBoolean(dr["ctd_esenvase"]);
                if (consigaenvase)
                {
                    break;
                }
            }

            if (!consigaenvase)
            {
                return;
            }

            // si si consiga envase... si si hay caso...
            int idenvase = ClassOf.SiguienteEnvases(1);
            int foliodia = ClassCxLoc.SiguienteFolioEnvase(_IdCorteX);
            // efectodeposito 1 marks a deposit; per the inline note, 2 would be a return.
            int efectodeposito = 1; // 1deposito,2devolucion
            string resultadoope = "DEPOSITO";
            string totalarticulos = "1";
            string origdestino = string.Empty;

            // base
            StringBuilder sqlbase = new StringBuilder ();
            sqlbase.AppendLine (ClassCxLoc.InsertEnvaseBase(idenvase, _idsuco, _idtero, foliodia, Fecha, resultadoope, ClassO.IdUsuario, ClassO.Usuario, ClassM1Loc.IdMoneda, ClassM1Loc.Descripcion, totalarticulos, ClassO.IdUsuario, origdestino, _IdCorteX, _IdCorteZ, efectodeposito));
            foreach (DataRow dr in dtTD.Rows)
            {
                bool esenvase = Convert.ToBoolean(dr["ctd_esenvase"]);
                if (esenvase) 
                { 
                    int idarticulo = Convert.ToInt32(dr["ctd_idarticulo"]);
                    // Int32v0 reads the quantity as an integer, so a fractional quantity is not
                    // carried into the deposit.
                    int cantidad = ClassAb.Int32v0(dr, "ctd_cantidad");
                    string descripcion = dr["ctd_descripcion"].ToString();
                    decimal preciom1 = Convert.ToDecimal (dr["ctd_importem1"], mexico);
                    decimal preciom2 = Convert.ToDecimal(dr["ctd_importem2"], mexico);
                    // The price follows the ticket currency: the amount in currency one when the
                    // ticket is in currency one, otherwise the amount in currency two. For
                    // example, a ticket in currency two with ctd_importem2 = 5.00 records 5.00 in
                    // both price arguments.
                    decimal preciomaster = _IdMonedaTicket == ClassM1Loc.IdMoneda ? preciom1 : preciom2;
                    sqlbase.AppendLine (ClassCxLoc.InsertEnvaseDetalleBase(idenvase, _idsuco, _idtero, Fecha, resultadoope, cantidad, idarticulo, descripcion, ClassO.IdUsuario, ClassO.Usuario, ClassM1Loc.IdMoneda, ClassM1Loc.Descripcion, totalarticulos, preciomaster, preciomaster, _IdCorteX, _IdCorteZ));
                }
            }

            // Appended after the inserts so the envase counter is updated in the same batch that
            // used idenvase.
            sqlbase.AppendLine(ClassOf.UpdateEnvases(1));

            // Ejecutando...
            string namesp = "envasesps" + _idsuco.ToString() + "t" + _idtero.ToString();
            // If the batch fails the method returns without printing, so a deposit ticket is
            // printed only for stored deposits.
            bool exito = ClassC.LlamarSp(namesp, sqlbase.ToString(), "local");
            if (!exito)
            {
                return;
            }

            ClassImprimir.ImprimirTicketEnvaseDev(_idsuco, _idtero, idenvase, false);
        }

        #endregion

        #region " INGRESAR DETALLE TEMP + IMP + RET + FORMAS "

        /// <summary>
        /// Returns the text produced by ClassTicLoc for the ticket's transferred taxes, for the
        /// caller to combine. Pending-credit tickets use the credit-pending variant and all others
        /// use the charge variant, with the same arguments.
        /// </summary>
        private string IngresarImpuestos(int idticket, int idsucursal, int idterminal, bool creditopendiente, DataTable dtTraslados)
        {
            string respuesta = string.Empty;
            if (creditopendiente)
            {
                respuesta = ClassTicLoc.InsertTicketIvasImpcp(idticket, idsucursal, idterminal, dtTraslados);
            }
            else
            {
                respuesta = ClassTicLoc.InsertTicketIvasImpCobrar(idticket, idsucursal, idterminal, dtTraslados);
            }
            return respuesta;
        }

        /// <summary>
        /// Returns the retention text for a ticket, built from the temporary retention rows. As
        /// with taxes, creditopendiente picks the credit-pending variant over the regular one.
        /// </summary>
        private string IngresarRetencionesFromTemp(int idticket, int idsucursal, int idterminal, bool creditopendiente, DataTable dtRetTemp)
        {
            string respuesta = string.Empty;
            if (creditopendiente)
            {
                respuesta = ClassTicLoc.InsertTicketRetencionesCrePen(idticket, idsucursal, idterminal, dtRetTemp);
            }
            else
            {
                respuesta = ClassTicLoc.InsertTicketRetencionesFromTemp(idticket, idsucursal, idterminal, dtRetTemp);
            }
            return respuesta;
        }

        /// <summary>
        /// Joins one balance update per payment row whose form id is 9004, each with the
        /// currency-one amount negated. For example, a row of 150.00 produces an update of -150.00
        /// for _IdClienteMaster. Rows with other form ids add nothing, and an empty table returns
        /// an empty string.
        /// </summary>
        private string RestarFormasDePagoSaldoaFavorNube(DataTable dtTDfp)
        {
            string respuesta = string.Empty;
            foreach (DataRow dr in dtTDfp.Rows)
            {
                int idformapago = Convert.ToInt32(dr["ticf_idformapago"]);
                decimal cantidadesm1 = Convert.ToDecimal(dr["ticf_cantidadm1"], mexico);
                if (idformapago == 9004)
                {
                    // Amounts are always converted with the mexico culture, so the stored decimal
                    // text is read the same way whatever the machine culture is.
                    respuesta += ClassCte.UpdateSaldoaFavorStr (_IdClienteMaster, cantidadesm1 * -1);
                }
            }
            return respuesta;
        }
        #endregion

        #region " INGRESAR VENTA / UPDATE PREARTICULOS ULTIMAVENTA "

        /// <summary>
        /// Joins one last-sale update per detail row for the given branch, date and client.
        /// Repeated articles produce repeated updates, and an empty table gives an empty string.
        /// </summary>
        private string UpdateArticulosUltimaVenta(int idsucursal, int idcliente, DateTime fecha, DataTable dtTD)
        {
            string respuesta = string.Empty;

            foreach (DataRow dr in dtTD.Rows)
            {
                int idarticulo = Convert.ToInt32(dr["ctd_idarticulo"]);
                respuesta += ClassSuc.UpdatePreArtUltimaVenta(idarticulo, idsucursal, 1, fecha, idcliente);
            }

            return respuesta;
        }

        #endregion

        #region " FACTURA WEB "

        /// <summary>
        /// Builds a web invoice key of the form branch-terminal-ddMMyyyy followed by two
        /// six-character groups from a new GUID. For example, branch 3 and terminal 2 give "3-2-"
        /// plus eight date digits, six letters or digits, "-" and six more.
        /// </summary>
        private string ClaveWeb(int idsucursal, int idterminal, DateTime fecha)
        {
            string strg = System.Guid.NewGuid().ToString("D");
            // Hyphens and the characters 0, 1, o and O are removed and the rest is upper-cased, so
            // the random part avoids characters that are easy to misread.
            strg = strg.Replace("0", string.Empty).Replace("1", string.Empty).Replace("o", string.Empty).Replace("O", string.Empty).Replace("-", string.Empty);
            strg = strg.ToUpper();

            // The two substrings are the last twelve remaining characters split into halves: the
            // first starts twelve from the end and the second six from the end.
            int inicio = strg.Length - 12;
            int final = strg.Length - 6;
            string letreros = strg.Substring(inicio, 6);
            string letreros2 = strg.Substring(final, 6);
            string dia = fecha.ToString("ddMMyyyy");
            string numeros = idsucursal.ToString() + "-" + idterminal.ToString() + "-" + dia + letreros + "-" + letreros2;

            return numeros;
        }

        #endregion

        #region " LIMPIARFORMAS / SELFORMAS "

        /// <summary>
        /// Asks whether to clear the entered payment forms and, only on confirmation, recalculates
        /// totals from the start. _Respuesta is set to false first so that closing the question
        /// without confirming leaves the forms in place.
        /// </summary>
        private void LimpiarFormas()
        {
            txtDisplay.Focus();
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Preguntar, "FORMAS DE PAGO", "DESEA BORRAR LAS FORMAS INGRESADAS ?", this);
            if (!_Respuesta)
            {
                return;
            }

            CalcularTotalesInicio(true);
        }

        /// <summary>
        /// Opens the payment-form dialog and then collects the sale. Service charges are applied
        /// first, then an optional surcharge line for the chosen form. Nothing happens when
        /// ValidarCantidadEntregadaEnSelFormasDePago fails or the dialog is not confirmed.
        /// </summary>
        private void SeleccionarFormasDePago()
        {
            bool existeforma = ValidarCantidadEntregadaEnSelFormasDePago();
            if (!existeforma)
            {
                return;
            }

            // These fields are written back by the dialog, so they are cleared first; otherwise
            // values from an earlier selection would be reused if the dialog leaves them unset.
            _FormaPagoCantidad = 0;
            _FormaPagoCargo = 0;
            _FormaPagoReferencia = string.Empty;
            _ServicioImpoInt = 0;
            _ServicioImpo = decimal.Zero;
            _ServicioPorcInt = 0;
            _ServicioPorc = decimal.Zero;
            _Respuesta = false;
            using (frmPVCobrarFormaPago frm = new frmPVCobrarFormaPago())
            {
                // The dialog is owned by this form during ShowDialog and released right after,
                // before its fields are read.
                this.AddOwnedForm(frm);
                frm._IdMoneda = _IdMonedaTicket;
                frm._TotalInternoM1 = _TotalInternoM1;
                frm._TotalInternoM2 = _TotalInternoM2;
                frm._TipoCambioVenta = _tipocambioventa;
                frm._IdCliente = _IdClienteMaster;
                frm._IdAlmacenVenta = _idalmacenventa;
                frm._IdAlmacenEspecial = _idalmacenespecial;
                frm._MonedaMaster = _monedamaster;
                frm._IdCuentaRest = _IdCuentaRest;
                frm._Ventana = this.Name;
                frm.ShowDialog();
                this.RemoveOwnedForm(frm);
            }

            if (!_Respuesta)
            {
                return;
            }
           
            // SERVICIOS OTROS
            bool existeotro = _ServicioImpoInt == 1 || _ServicioPorcInt == 1;
            if (existeotro)
            {
                SetServicios();
            }
            // SERVICIOS OTROS

            // LEER SI EXISTE UN CARGO O COBRO A LA FORMA DE PAGO
            ClassForLoc = new claseCatFormaDePagoLocal(_FormaPagoId);
            if (ClassForLoc.Cargo > 0)
            {
                // Price scale 1 and the surcharge article must be loaded here, because
                // IngresarDetalleTemp reads ClassEscPreLoc and ClassArtLoc instead of taking them
                // as arguments.
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(1);
                ClassArtLoc = new claseArticulosaLocal(ClassForLoc.IdArticuloCargo, _idsuco, 1);
                // The surcharge line is added only when the article has a unit cost above zero.
                // With a charge on the form but a cost of zero or less, neither branch calls
                // CobrarVentaMaster.
                if (ClassArtLoc.CostoUnidadM1 > 0)
                {
                    txtDisplay.Text = _FormaPagoCantidad.ToString("###,##0.00");
                    txtDisplay.Focus();
                    txtDisplay.SelectionStart = txtDisplay.Text.Length;
                    txtReferencia.Text = _FormaPagoReferencia;
                    txtReferencia.SelectionStart = txtReferencia.Text.Length;

                    // A new temporary id and the next position are read so the surcharge becomes a
                    // separate line after the existing ones.
                    int idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                    int posicion = ClassTicTempLoc.LeerSiguientePosiTicDet();
                    int subposicion = 1; // carga es normal, 1
                    bool tarifamixta = false;
                    IngresarDetalleTemp(idtemp, posicion, subposicion, ClassForLoc.IdArticuloCargo, _FormaPagoCargo);
                    // Tax retention is on whenever the retention picture box shows an image, and
                    // that flag goes into the line total.
                    bool retenerimpuestos = pbRetenerImpuestos.Image != null;
                    ClassTicTempLoc.CalcularTotalRenglon(idtemp, _idsuco, _idtero, retenerimpuestos, ClassM2Loc.Operacion);

                    // The line total is computed before the form totals, and both run before the
                    // sale is collected with this surcharge line id and amount.
                    CalcularTotalesFormas(tarifamixta, idtemp, _FormaPagoCargo);
                    CobrarVentaMaster(idtemp, "NORMAL", _FormaPagoCargo);
                }
            }
            else
            {
                txtDisplay.Text = _FormaPagoCantidad.ToString("###,##0.00");
                txtDisplay.Focus();
                txtDisplay.SelectionStart = txtDisplay.Text.Length;
                txtReferencia.Text = _FormaPagoReferencia;
                txtReferencia.SelectionStart = txtReferencia.Text.Length;
                CobrarVentaMaster(0, "NORMAL", 0);
            }            
        }

        /// <summary>
        /// Inserts a one-unit temporary line for the article currently loaded in ClassArtLoc, with
        /// its name taken from the scale in ClassEscPreLoc; both must be set before the call. The
        /// margin is derived so the line reaches cargoneto given the article's cost and taxes.
        /// </summary>
        private void IngresarDetalleTemp(int idtemp, int posicion, int subposicion, int idarticulo, decimal cargoneto)
        {
            int clocal = 0;
            int idalmacen = 0;
            int idcentrocosto = 0;
            int poliza = 0;
            int idcentrotrabajo = 0;
            int numserie = 1;
            string codigo = ClassArtLoc.Codigo;
            string codigoalterno = ClassArtLoc.CodigoAlterno;
            string skumaestro = ClassArtLoc.Codigo;
            string nombrearticulo = ClassArtLoc.Nombre;
            // Fixed values: factor and quantity 1, master line, kit flag 1, no discounts, and tax
            // factors of 1.
            decimal factor = 1;
            decimal cantidad = 1;
            decimal preciom1 = ClassArtLoc.PrecioM1;
            string umvimpreso = ClassArtLoc.UmVimpre;
            string umvimpreso2 = ClassArtLoc.UmVimpre2;
            string umvclave = ClassArtLoc.UmVclave;
            string cdpsclave = ClassArtLoc.CatClaveProdServ;
            int idmarca = ClassArtLoc.IdMarca;
            string marca = ClassArtLoc.Marca;
            int idclasificacion1 = ClassArtLoc.IdCla1;
            string clasificacion1 = ClassArtLoc.Cla1;
            int idclasificacion2 = ClassArtLoc.IdCla2;
            string clasificacion2 = ClassArtLoc.Cla2;
            int idclasificacion3 = ClassArtLoc.IdCla3;
            int idobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;
            decimal costoUnidadM1 = ClassArtLoc.CostoUnidadM1;
            decimal margenlocal = 0;
            int ventaenm2 = ClassArtLoc.VenderEnM2Int;
            decimal tipocambioliquid = ClassArtLoc.TipoCambio;
            string operacion = ClassM2Loc.Operacion;
            int descuentoporcentaje = 0;
            int descuentoporimporte = 0;
            int esmaster = 1;
            string escala = ClassEscPreLoc.Nombre;
            int esJuego = 1;
            int esEnvasePesado = ClassArtLoc.EnvaseInt;
            int esEnvase = 0;
            int esFraccion = 0;
            int esVariable = 0;
            int esSesionVariable = 0;
            int esopcion = 0;
            int escomponente = 0;
            decimal factorIeps = 1;
            decimal factorIva = 1;
            int locacion = 0;
            decimal costolocacion = ClassArtLoc.CostoUnidadM1;

            // colocar impuestos en el articulo en cuestion
            SetImpuestosPosicion(idtemp, idarticulo);
            string impuestos = ClassTicTempLoc.LeerCTicketDetImpuestoLista(idtemp);
            DataTable dtImpuestos = ClassImpueLoc.LeerImpuestosPorIds(impuestos);
            // GetMargen works from the target amount cargoneto, the article's unit cost and the
            // line's tax rows; it runs before the insert so the line is stored with that margin.
            margenlocal = ClassAb.GetMargen(cargoneto, costolocacion, dtImpuestos);

            ClassTicTempLoc.IngresarDetalleTemp(idtemp, posicion, subposicion, clocal, idalmacen, idcentrocosto, poliza, idcentrotrabajo, numserie, codigo, codigoalterno, skumaestro, nombrearticulo, factor, cantidad, idarticulo, preciom1, umvimpreso, umvimpreso2, umvclave, cdpsclave, idmarca, marca, idclasificacion1, clasificacion1, idclasificacion2, clasificacion2, idclasificacion3, costoUnidadM1, margenlocal, ventaenm2, tipocambioliquid, operacion, descuentoporcentaje, descuentoporimporte, esmaster, escala, esJuego, esEnvasePesado, esEnvase, esFraccion, esVariable, esSesionVariable, esopcion, escomponente, idobjetoimpuesto, _idalmacenventa, _idalmacenespecial, factorIeps, factorIva, locacion);
        }

        /// <summary>
        /// Links the article's taxes for branch _idsuco to temporary line idtemp, one insert per
        /// tax row; an article with no taxes inserts nothing.
        /// </summary>
        private void SetImpuestosPosicion(int idtemp, int idarticulo)
        {
            DataTable dtImpuestos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
            foreach (DataRow dr in dtImpuestos.Rows)
            {
                int idimpuesto = Convert.ToInt32(dr["imp_id"]);
                ClassTicTempLoc.InsertCTicketDetImpuesto(idtemp, idimpuesto);
            }            
        }

        #endregion

        #region " RESET - TEMPS FOLIO "

        /// <summary>
        /// Clears the temporary payment-form and detail-balance tables in one stored-procedure call
        /// named after branch and terminal, for example "restemps3t2". Returns whether the call
        /// succeeded.
        /// </summary>
        public bool ResetTablasTemp()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine (ClassTicTempLoc.ResetTablasTempFormas());
            sql.AppendLine (ClassTicTempLoc.ResetTablasTempDetSaldos());

            string namesp = "restemps" + _idsuco.ToString() + "t" + _idtero.ToString();
            bool exito = ClassC.LlamarSp(namesp, sql.ToString(), "local");
            return exito;
        }

        #endregion

        #region " MONEDAS "

        /// <summary>
        /// Loads currency one and currency two from their configured ids, then takes the sale
        /// exchange rate from currency two. The received currency starts as currency one, and its
        /// icon and name are shown.
        /// </summary>
        private void CargarMonedas()
        {
            //moneda uno...
            int idmonedauno = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(idmonedauno);

            //moneda dos...
            int idmonedados = ClassM2Loc.LeerMonedaDosId();
            // Each currency object is used to read its configured id and is then replaced by an
            // object loaded for that id.
            ClassM2Loc = new claseMonedasLocal(idmonedados);

            //tipo de cambio...
            _tipocambioventa = ClassM2Loc.TipoCambio;
            // Format "0.00##" keeps at least two and at most four decimals: 17.5 shows as "17.50"
            // and 17.123456 as "17.1235".
            _tipocambiostr = _tipocambioventa.ToString("0.00##");

            //inicializando con moneda peso...
            _idmonedarecibida = ClassM1Loc.IdMoneda;
            pbMoneda.Image = ClassM1Loc.Icono;
            lblMoneda.Text = ClassM1Loc.Descripcion;
        }

        /// <summary>
        /// Switches the received currency between currency one and two and refreshes the icon,
        /// label, notes and change. Users limited to currency one (SoloM1) cannot switch, and a
        /// received currency that matches neither is left as it is.
        /// </summary>
        private void SeleccionarMoneda()
        {
            txtDisplay.Focus();
            if (ClassO.SoloM1)
            {
                return;
            }

            if (_idmonedarecibida == ClassM1Loc.IdMoneda)
            {
                _idmonedarecibida = ClassM2Loc.IdMoneda;
                pbMoneda.Image = ClassM2Loc.Icono;
                lblMoneda.Text = ClassM2Loc.Descripcion;
                MostrarBilletes(ClassM2Loc.Descripcion);
                MostrarCambio();
            }
            else
            {
                if (_idmonedarecibida == ClassM2Loc.IdMoneda)
                {
                    _idmonedarecibida = ClassM1Loc.IdMoneda;
                    pbMoneda.Image = ClassM1Loc.Icono;
                    lblMoneda.Text = ClassM1Loc.Descripcion;
                    MostrarBilletes(ClassM1Loc.Descripcion);
                    MostrarCambio();
                }
            }
        }
        #endregion

        #region " FACTURACION INMEDIATA "

        /// <summary>
        /// Issues the invoice for a receipt right after the sale, but only when
        /// ValidarFacturarTicket allows it.
        /// </summary>
        private void FacturaAutomatica(int idsucursal, int idterminal, int idticket)
        {
            // validando que se pueda usar la facturacion andando en maestro ventas...
            bool usar = ValidarFacturarTicket();
            if (!usar)
            {
                return;
            }

            GenerarCFDI(idsucursal, idterminal, idticket);
        }

        /// <summary>
        /// Stamps a CFDI for one receipt. It requires detail and tax rows, an available folio
        /// series for voucher type 1, and a successful check and lock of that series. It then fills
        /// the static claseTemporalv read by the stamping loader. Each failed check shows "RECIBO
        /// NO FACTURADO" and stops.
        /// </summary>
        private void GenerarCFDI(int idsucursal, int idterminal, int idrecibo)
        {
            // para traer el id de la forma de pago escogida...
            DataTable dt = ClassTicLoc.LeerTicketDet(idsucursal, idterminal, idrecibo, ClassAb.Clocal);
            DataTable dtticket = ClassTicLoc.LeerTicketDetImpuestos(idsucursal, idterminal, idrecibo, ClassAb.Clocal);
            DataTable dtpedimentos = ClassTicLoc.LeerTicketDetPedimentos(idsucursal, idterminal, idrecibo, ClassAb.Clocal);

            bool existeticket = ClassAb.DatatableWhithRows(dt, dtticket);
            if (!existeticket)
            {
                ClassAv.Alerta(TipoAlerta.Info, "FACTURAS", "RECIBO NO FACTURADO");
                return;
            }

            // para tener a la mano los folios y ahi con eso checar si estan disponibles para facturar...
            int idtipocomprobante = 1;
            // pp is the folio series id; it must be above zero, not occupied, and locked before
            // anything is stamped with it.
            int pp = ClassFoliosSuc.LeerFoliosDeSucSingle(_idsuco, idtipocomprobante, 1);
            if (pp <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Info, "FACTURAS", "RECIBO NO FACTURADO");
                return;
            }

            bool ubicar = ValidarOcupado(pp);
            if (!ubicar)
            {
                ClassAv.Alerta(TipoAlerta.Info, "FACTURAS", "RECIBO NO FACTURADO");
                return;
            }

            bool bloqueo = BloquearFolio(pp);
            if (!bloqueo)
            {
                ClassAv.Alerta(TipoAlerta.Info, "FACTURAS", "RECIBO NO FACTURADO");
                return;
            }

            //iniciando clase...
            ClassTicLoc = new claseTicketsaLocal(idrecibo);
            ClassMTemp = new claseMonedasLocal(ClassTicLoc.Idmoneda);
            // The invoicing address is chosen for the client, and its company name becomes the
            // invoice recipient.
            int idcliente = ClassCteDirLoc.LeerIdFacturar(_IdClienteMaster);
            ClassCteDirLoc = new claseClientesDireccionesLocal(idcliente);
            DateTime fecha = DateTime.Now;

            // traendo desde base de datos...
            // traer la suma
            claseTemporalv.IdSucursal = _idsuco;
            claseTemporalv.IdCliente = _IdClienteMaster;
            claseTemporalv.Cliente = ClassCteDirLoc.RazonSocial;
            // The issue time is set five minutes before now, and the payment date is now plus the
            // client's credit days.
            claseTemporalv.FechaEmision = fecha.AddMinutes(-5);
            claseTemporalv.FechaPago = fecha.AddDays(_ctediascredito);
            claseTemporalv.IdEmpleado = ClassO.IdUsuario;
            claseTemporalv.Empleado = ClassO.Usuario;
            claseTemporalv.TallerIdVehiculo = 0;
            claseTemporalv.TallerDescripcionVehiculo = string.Empty;
            claseTemporalv.TallerKmsVehiculo = string.Empty;
            claseTemporalv.TallerGarantiaVehiculo = string.Empty;
            claseTemporalv.TallerFinGarantiaVehiculo = string.Empty;
            string tipoticket = ClassTicLoc.Tipoticket;
            // The form and method of payment depend on the ticket type. NORMAL uses the form that
            // received the most and method 1. CREDITO uses the form looked up by code "99" and
            // method 2. APARTADO and DOMICILIO use the client's configured form and method 1. Any
            // other type keeps the earlier _FormaPagoId.
            switch (tipoticket)
            {
                case "NORMAL":
                    _FormaPagoId = ClassTicLoc.LeerReciboIdFormaRecibidaMayor(idsucursal, idterminal, idrecibo, _idsuco, _idtero);
                    claseTemporalv.IdForma = _FormaPagoId;
                    claseTemporalv.IdMetodo = 1;
                    break;
                case "CREDITO":
                    _FormaPagoId = ClassForLoc.LeerIdForma("99");
                    claseTemporalv.IdForma = _FormaPagoId;
                    claseTemporalv.IdMetodo = 2;
                    break;
                case "APARTADO":
                case "DOMICILIO":
                    ClassCteLoc = new claseClientesaLocal(_IdClienteMaster);
                    _FormaPagoId = ClassCteLoc.IdFormaPago;
                    claseTemporalv.IdForma = _FormaPagoId;
                    claseTemporalv.IdMetodo = 1;
                    break;
            }

            // Stops when no form of payment with an id above zero was found.
            if (_FormaPagoId <= 0)
            {
                ClassAv.Alerta(TipoAlerta.Info, "FACTURAS", "RECIBO NO FACTURADO");
                return;
            }

            ClassForLoc = new claseCatFormaDePagoLocal(_FormaPagoId);
            claseTemporalv.FormaDePago = ClassForLoc.DescripcionInterna.ToUpper();
            claseTemporalv.FormaDePagoClave = ClassForLoc.Clave;

            ClassMetLoc = new claseCatMetodoDePagoLocal(claseTemporalv.IdMetodo);
            claseTemporalv.MetodoDePago = ClassMetLoc.Descripcion.ToUpper();
            claseTemporalv.MetodoDePagoClave = ClassMetLoc.Clave;

            claseTemporalv.IdUso = _cteidusocfdi;
            ClassUsos = new claseCatUsoCfdiLocal(_cteidusocfdi);
            claseTemporalv.UsoCfdi = ClassUsos.Descripcion.ToUpper();
            claseTemporalv.UsoCfdiClave = ClassUsos.Clave;
            claseTemporalv.IdMoneda = ClassTicLoc.Idmoneda;
            claseTemporalv.Moneda = ClassMTemp.Descripcion;
            claseTemporalv.MonedaClave = ClassMTemp.ClaveSat;
            // The exchange rate is written as "1" for MXN; any other currency uses the rate stored
            // on the ticket.
            claseTemporalv.TipoDeCambio = ClassMTemp.ClaveSat == "MXN" ? "1" : ClassTicLoc.Tipocambio;
            claseTemporalv.ReferenciaDeCuenta = _ctereferencia;
            claseTemporalv.Condiciones = _ctecondiciones;
            // _monedamaster is only set to true here, never cleared, when the ticket is in
            // currency one.
            if (ClassTicLoc.Idmoneda == ClassM1Loc.IdMoneda)
            {
                _monedamaster = true;
            }

            // Export type id 1 is fixed for every invoice issued here.
            claseTemporalv.IdExportacion = 1;
            ClassCatExpLoc = new claseCatExportacionLocal(claseTemporalv.IdExportacion);
            claseTemporalv.Exportacion = ClassCatExpLoc.Descripcion.ToUpper();
            claseTemporalv.ExportacionClave = ClassCatExpLoc.Clave;

            // ticket para servicios
            CargarTicket(dt, dtticket, dtpedimentos);

            // validando que existan conceptos...
            DataTable dtCon = ClassS.LeerConceptosCfdi();
            // Without CFDI concepts configured, the invoice is not generated.
            bool existen = ClassAb.DatatableWhithRows(dtCon);
            if (!existen)
            {
                ClassAv.Alerta(TipoAlerta.Info, "FACTURAS", "RECIBO NO FACTURADO");
                return;
            }

            // ok seguimos...
            claseTemporalv.Subtotal = _cfdiSubtotal;
            claseTemporalv.IvaTotal = _cfdiIva;
            claseTemporalv.IepsTotal = _cfdiIeps;
            claseTemporalv.RetencionISR = _cfdiRetisr;
            claseTemporalv.RetencionIVA = _cfdiRetiva;
            claseTemporalv.RetencionIEP = _cfdiRetiep;
            claseTemporalv.Total = _cfdiTotal;
            claseTemporalv.DesglosarIva = true;

            List<string> listafolios = new List<string>();
            // Each entry has the form "receipt|branch|terminal", for example "120|3|2", and this
            // list holds only the one receipt.
            string concatenado = idrecibo.ToString() + "|" + ClassTicLoc.Idsucursal.ToString() + "|" + ClassTicLoc.Idterminal.ToString();
            listafolios.Add(concatenado);
            // The flag is cleared before the loader runs, so only a successful stamp inside the
            // dialog can make it true.
            claseTemporalv.CFDIGenerado = false;
            using (frmLoaderCfdis frm = new frmLoaderCfdis())
            {
                frm._TipoDoc = "factura";
                frm._Instruccion = "normal";
                frm._IdFolios = pp;
                frm.TicketsFacturados = listafolios;
                frm.Mensaje = "FACTURAS";
                frm.ShowDialog();
            }

            // si el timbrado es falso, no tendria que aparecer
            if (!claseTemporalv.CFDIGenerado)
            {
                ClassAv.Alerta(TipoAlerta.Info, "FACTURAS", claseTemporalv.RespuestaAlerta);
            }
            else
            {
                // ahora mandar el correo si hubo un timbrado exitoso...
                EnviarCfdiCorreo(_IdClienteMaster);

                // mandando ticket ponerle el origen de facturacion inmediata...
                ImprimirTicketMaster("facturacionn");
                BorrarTablasAuxiliares();
            }
        }

        /// <summary>
        /// Emails the stamped PDF and XML to the client's addresses. Nothing is sent when either
        /// attachment path is empty, the client has no addresses, or ValidarCorreos rejects them.
        /// One address is sent directly; more than one opens frmEnviarCorreos with the local CFDI
        /// id and file paths.
        /// </summary>
        private void EnviarCfdiCorreo(int idcliente)
        {
            claseTemporalv.Seleccionado = false;

            // para decidir si se manda de manera automatica o manual el correo...
            ClassAmbFacLoc = new claseAmbFacLocal(_idsuco);

            // para traer las partes en localrest
            ClassSucCorrAsuLoc = new claseSucursalesCorAsuntosLocal(1, _idsuco);

            // trayendo el timbrado...
            LeerCfdiValoresTimbrado();
            if (_adjuntouno.Length <= 0 || _adjuntodos.Length <= 0)
            {
                return;
            }

            // trae solo los correos del cliente...
            DataTable dt = ClassCteCorLoc.LeerCorreosElectronicos(idcliente);
            bool existen = ClassAb.DatatableWhithRows(dt);
            if (!existen)
            {
                return;
            }

            // validando correos...
            existen = ValidarCorreos(ClassSucLoc.CuentaCorreo, dt);
            if (!existen)
            {
                return;
            }
            int numeroemails = dt.Rows.Count;
            // Zero addresses already returned above, so only the one-address case and the
            // many-address case reach this switch.
            switch (numeroemails)
            {
                case 1:
                    //empezar...
                    MailMessage correo = new MailMessage();
                    SmtpClient SMTP = new SmtpClient();

                    // inicializando...
                    claseTemporalv.Seleccionado = false;

                    // decidiendo si se manda por correo el archivo de pdf  y xml...
                        //datos de quien manda
                        // el origen y el nombre
                        correo.From = new MailAddress(ClassSucLoc.CuentaCorreo, ClassSucLoc.NombreComercial);

                        // a quien se le mandara...
                        foreach (DataRow drenvio in dt.Rows)
                        {
                            string ppara = drenvio["clie_correoelectronico"].ToString().ToLower();
                            correo.To.Add(ppara);
                        }

                        // para autocopia, si asi se desea...
                        if (ClassAmbFacLoc.AutoCopiaCorreo)
                        {
                            if (ClassSucLoc.Email.Trim().Length > 0)
                            {
                                correo.To.Add(ClassSucLoc.Email.ToLower());
                            }
                        }

                        // se muestra el asunto del correo...
                        correo.Subject = ClassSucCorrAsuLoc.Asunto;

                        // el mensaje que se muestra...
                        correo.Body = ClassSucCorrAsuLoc.Mensaje;

                        // en texto o html o no...
                        correo.IsBodyHtml = false;

                        //la prioridad
                        correo.Priority = MailPriority.High;

                        // codificando...
                        correo.SubjectEncoding = System.Text.Encoding.UTF8;
                        correo.BodyEncoding = System.Text.Encoding.UTF8;

                        // credenciales
                        SMTP.Host = ClassSucLoc.ServidorCorreo;
                        SMTP.Port = ClassSucLoc.PuertoCorreoint;
                        // With authentication on, the branch account and password log in to the
                        // SMTP server; otherwise the current Windows user's default credentials
                        // are used.
                        if (ClassSucLoc.AutenticacionCorreo)
                        {
                            SMTP.Credentials = new NetworkCredential(ClassSucLoc.CuentaCorreo, ClassSucLoc.PassCorreo);
                        }
                        else
                        {
                            SMTP.Credentials = CredentialCache.DefaultNetworkCredentials;
                        }

                        // para que se mande por internet...
                        SMTP.DeliveryMethod = SmtpDeliveryMethod.Network;

                        // si usara o no ssl...
                        SMTP.EnableSsl = ClassSucLoc.SslCorreo;

                        // cargando archivos...
                        System.Net.Mail.Attachment attachment;
                        attachment = new System.Net.Mail.Attachment(_adjuntouno);
                        correo.Attachments.Add(attachment);

                        attachment = new System.Net.Mail.Attachment(_adjuntodos);
                        correo.Attachments.Add(attachment);

                        //estilo
                        using (frmLoaderEnviarCorreo frm = new frmLoaderEnviarCorreo())
                        {
                            frm.Correo = correo;
                            frm.SMTP = SMTP;
                            frm.Mensaje = "CORREOS";
                            frm.ShowDialog();
                        }

                        // termnar...
                        // confirmacion...
                        correo.Dispose();
                        SMTP.Dispose();

                        // error....
                        if (!claseTemporalv.Seleccionado)
                        {
                            ClassAv.Alerta(TipoAlerta.Info, "CORREOS", "FACTURA NO ENVIADA");
                        }
                    break;
                default:
                    // With several addresses the sending is left to frmEnviarCorreos, which
                    // receives the CFDI, branch, terminal, client and file paths.
                    using (frmEnviarCorreos frm = new frmEnviarCorreos())
                    {
                        frm.Enviar = "cfdifactura";
                        frm.IdCfdi = _idcfdilocal;
                        frm.IdSucursal = _idsuco;
                        frm.IdTerminal = _idtero;
                        frm.IdCliente = _IdClienteMaster;
                        frm.RutaPDF = _pdfruta;
                        frm.RutaXML = _xmlruta;
                        frm.ShowDialog();
                    }
                    break;
            }

            // finalizar
            claseTemporalv.Seleccionado = false;
        }

        #endregion

    }
}
