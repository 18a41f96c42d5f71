/*
 * Fills and maintains the temporary detail behind this quotation form. CargarReciboVariantes turns
 * each variant row into a new temp detail line under a parent position. When a variant is charged,
 * it fills the line with article, price-scale and attribute data, then recalculates that line's
 * total. The remaining methods share form fields such as _idcliente, _idvehiculo,
 * _idcortez/_idcortex, _idmonedaventa, ClassM1Loc and ClassM2Loc. CargarMonedas must run before
 * MonedaDeTrabajo or any line recalculation, because those read the currency objects and
 * _tipocambioventa. Rows are removed one at a time by BorrarDetalle after a permission check, or
 * all at once by BorrarDetalleTodo after confirmation.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCotizaciones : Form
    {
        #region RECIBO CARGAR INFO 

        /// <summary>
        /// Carga las variantes del recibo en el detalle temporal
        /// </summary>
        /// <param name="posicion">Posicion del renglon en el detalle</param>
        private void CargarReciboVariantes(int posicion, DataRow[] drvariantes, DataTable dtDetImpuestos)
        {
            // With no variant rows the method returns before reserving any temp ID or
            // sub-position.
            bool flagcontinuar = drvariantes.Length > 0;
            if (flagcontinuar == false) { return; }

            foreach (DataRow row in drvariantes)
            {
                // A fresh temp ID and a sub-position for the given posicion are read for every
                // variant, inside the loop.
                int _idtemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int subposicion = ClassTicTempLoc.LeerSiguienteSubPosiTicDet(posicion);

                int _idvariante = Convert.ToInt32(row["det_idvariante"]);
                int _idvarianteconsin = Convert.ToInt32(row["det_idvarianteconsin"]);
                int _idvarianteidartpater = Convert.ToInt32(row["det_varidarticulopater"]);
                int _idvarianteidartinvestype = Convert.ToInt32(row["det_varidarticuloinv"]);
                int _idvarianteidartinvestypeimpuestos = Convert.ToInt32(row["det_varidarticuloimpuestos"]);
                int _isvariantecobrar = Convert.ToInt32(row["det_cobrar"]);

                // The same det_cobrar column is kept as the int stored with the line and as the
                // flag that decides whether article data is loaded below.
                bool _flagarticulo = Convert.ToBoolean(row["det_cobrar"]);
                int _idescapreprod = Convert.ToInt32(row["det_idescalaprecio"]);
                string _descripcion = row["det_descripcion"].ToString();
                // Quantities, the exchange rate and the discount amounts are parsed with the
                // mexico format provider.
                decimal _cantidad = Convert.ToDecimal(row["det_cantidad"], mexico);
                decimal _cantidad2 = Convert.ToDecimal(row["det_cantidad2"], mexico);
                decimal _descuento = Convert.ToDecimal(row["det_descuentoporciento"]);
                int _decm2 = Convert.ToInt32(row["det_m2"]);
                decimal _tipocambio = Convert.ToDecimal(row["det_tipocambio"], mexico);
                // The exchange-rate operation comes from the second-currency object, not from the
                // row.
                string _operaciontipocambio = ClassM2Loc.Operacion;

                decimal _descuentoporciento = Convert.ToDecimal(row["det_descuento"], mexico);
                decimal _descuentounitario = Convert.ToDecimal(row["det_descuentounitario"], mexico);
                decimal _descuentoimporte = Convert.ToDecimal(row["det_descuentoimporte"], mexico);
                decimal _descuentoimporteunitario = Convert.ToDecimal(row["det_descuentoimporteunitario"], mexico);

                decimal _descuentoporcientom1 = Convert.ToDecimal(row["det_descuentom1"], mexico);
                decimal _descuentounitariom1 = Convert.ToDecimal(row["det_descuentounitariom1"], mexico);
                decimal _descuentoimportem1 = Convert.ToDecimal(row["det_descuentoimportem1"], mexico);
                decimal _descuentoimporteunitariom1 = Convert.ToDecimal(row["det_descuentoimporteunitariom1"], mexico);

                decimal _descuentoporcientom2 = Convert.ToDecimal(row["det_descuentom2"], mexico);
                decimal _descuentounitariom2 = Convert.ToDecimal(row["det_descuentounitariom2"], mexico);
                decimal _descuentoimportem2 = Convert.ToDecimal(row["det_descuentoimportem2"], mexico);
                decimal _descuentoimporteunitariom2 = Convert.ToDecimal(row["det_descuentoimporteunitariom2"], mexico);

                int _tipomayo = Convert.ToInt32(row["det_tipopreciomayoreo"]);

                // These defaults stay as they are when det_cobrar is false, so an uncharged
                // variant is stored with article id 0, price 0 and empty codes, brand and classes.
                int _idarticulo1 = 0;
                decimal _precio = 0;
                string _um = String.Empty;
                string _um2 = String.Empty;
                string _umvclave = String.Empty;
                string _claveprodser = String.Empty;
                int _idmarcadearticuloenlla = 0;
                string _marcadescrip = String.Empty;
                int _idclase1art = 0;
                string _clase1 = String.Empty;
                int _claseidsubcla = 0;
                string _cla2art = String.Empty;
                int _claseidsubcla2 = 0;
                string _codigoarticulo = String.Empty;
                string _codigoalterno = String.Empty;
                string _codigo = String.Empty;
                decimal _exitenciaalotraMon = 0;
                decimal _diferenciaalotraMon = 0;
                int _idescapre = 0;
                int _idventa = 0;
                int _idventaori = 0;
                int _idpedido = 0;
                int _idpedidodet = 0;
                string _escprenom = String.Empty;
                int _idalmacen = 0;
                int _envaseint = 0;
                int _ispesado = 0;
                int _numarticulos = 0;
                int _numlicencia = 0;
                int _idobjimpuestos = 0;

                // The parent article is always loaded here, even for uncharged variants, to get
                // its tax object id. That id is passed as _idobjimpuestostemp, while
                // _idobjimpuestos stays 0.
                ClassArtLoc = new claseArticulosaLocal(_idvarianteidartpater, _idsuco, 1);
                int _idobjimpuestostemp = ClassArtLoc.IdObjetoImpuesto;

                if (_flagarticulo)
                {
                    _idarticulo1 = _idvarianteidartpater;
                    _idescapre = _idescapreprod;
                    // Runs before the article, attribute and price-scale objects are loaded for
                    // this variant.
                    ValidarExisteArticulo(_idarticulo1);

                    // ClassArtLoc, ClassAtriLoc and ClassEscPreLoc are form fields, so after the
                    // loop they hold the data of the last charged variant.
                    ClassArtLoc = new claseArticulosaLocal(_idarticulo1, _idsuco, 1);
                    ClassAtriLoc = new claseArticulosAtributosLocal(_idarticulo1);
                    ClassEscPreLoc = new claseEscalasDePrecioaLocal(_idescapre);

                    // The price is the article's PrecioM1, not a value from the variant row.
                    _precio = ClassArtLoc.PrecioM1;
                    _um = ClassArtLoc.UmVimpre;
                    _um2 = ClassArtLoc.UmVimpre2;
                    _umvclave = ClassArtLoc.UmVclave;
                    _claveprodser = ClassArtLoc.CatClaveProdServ;
                    _idmarcadearticuloenlla = ClassArtLoc.IdMarca;
                    _marcadescrip = ClassArtLoc.Marca;
                    _idclase1art = ClassArtLoc.IdCla1;
                    _clase1 = ClassArtLoc.Cla1;
                    _claseidsubcla = ClassArtLoc.IdCla2;
                    _cla2art = ClassArtLoc.Cla2;
                    _claseidsubcla2 = ClassArtLoc.IdCla3;
                    _codigoarticulo = ClassArtLoc.Codigo;
                    _codigoalterno = ClassArtLoc.CodigoAlterno;
                    _codigo = ClassArtLoc.Codigo;

                    // Rounded to six decimals. A price of 100.00 gives 90.000000, and that value
                    // is passed with the price and dtDetImpuestos to ClassAb.GetMargen.
                    _exitenciaalotraMon = Math.Round(_precio * 0.9m, 6);
                    _diferenciaalotraMon =  ClassAb.GetMargen(_precio, _exitenciaalotraMon, dtDetImpuestos);

                    _escprenom = ClassEscPreLoc.Nombre;
                    _envaseint = ClassArtLoc.EnvaseInt;
                    // The weighed flag is 1 only when the attributes contain "pesado".
                    _ispesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                }

                decimal _cantidadsep;
                _cantidadsep = 0;
                decimal _cantidadori;
                _cantidadori = 0;
                // Called for every variant, including uncharged ones where _idarticulo1 is 0. The
                // out values replace the zeros set above.
                GetSepararEspecial(_idarticulo1, _cantidad, out _cantidadsep, out _cantidadori);

                // det_idtemp of the source row is paired with the new temp ID when taxes are set
                // from dtDetImpuestos, before the line is inserted.
                int idtemppater = System.Convert.ToInt32(row["det_idtemp"]);
                SetImpuestosPosicionRecibo(_idtemp, idtemppater, dtDetImpuestos);

                // Arguments are positional and must keep this order. _idventa, _idpedido,
                // _idalmacen, _numarticulos, _numlicencia and the other unfilled values are always
                // 0 here.
                ClassTicTempLoc.IngresarDetalleTempDesc(_idtemp, posicion, subposicion, _idvariante, _idvarianteconsin, _idvarianteidartpater, _idvarianteidartinvestype, _idvarianteidartinvestypeimpuestos, _isvariantecobrar,
                _codigoarticulo, _codigoalterno, _codigo, _descripcion, _cantidad, _cantidad2, _idarticulo1, _precio, _um, _um2, _umvclave, _claveprodser,
                _idmarcadearticuloenlla, _marcadescrip, _idclase1art, _clase1, _claseidsubcla, _cla2art, _claseidsubcla2, _exitenciaalotraMon, _diferenciaalotraMon,
                _descuento, _decm2, _tipocambio, _operaciontipocambio, _descuentoporciento, _descuentounitario, _descuentoimporte, _descuentoimporteunitario,
                _descuentoporcientom1, _descuentounitariom1, _descuentoimportem1, _descuentoimporteunitariom1, _descuentoporcientom2, _descuentounitariom2, _descuentoimportem2, _descuentoimporteunitariom2,
                _idventa, _idventaori, _idescapre, _escprenom, _idalmacen, _envaseint, _ispesado, _numarticulos, _numlicencia, _idobjimpuestos, _idpedido,
                _idpedidodet, _idobjimpuestostemp, _idalmacenventa, _idalmacenespecial, _cantidadsep, _cantidadori, _tipomayo);

                // Each variant's total is computed right after its insert, using client tax
                // retention, the second currency's operation and the promotions setting.
                ClassTicTempLoc.CalcularTotalRenglon(_idtemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);

            }
        }
            
        #endregion 

        /// <summary>
        /// Selecciona un vehiculo
        /// Autocompleta el campo con vehiculo.
        /// </summary>
        private void SeleccionarVehiculo()
        {
            // Resetting first clears any earlier vehicle, even when the client has no vehicles or
            // the dialog ends without a selection.
            ResetVehiculo();
            DataTable dtauto = ClassVehLoc.LeerVehiculosDeCliente(_idcliente);
            bool flagcontinuar = ClassAb.DatatableWhithRows(dtauto);
            if (flagcontinuar == false)
            {
                ClassAv.Alerta(TipoAlerta.Warning, "CLIENTES", "NO HAY VEHICULOS");
                return;
            }

            // The dialog reports its choice through claseTemporalv (Seleccionado,
            // TallerIdVehiculo), which is read after the form has been disposed.
            using (frmClientesVehiculos frm = new frmClientesVehiculos())
            {
                frm._Seleccionar = true;
                frm._IdCliente = _idcliente;
                frm._Cliente = _cliente;
                frm.ShowDialog();
            }
            flagcontinuar = claseTemporalv.Seleccionado;
            if (flagcontinuar == false) { return; }

            // Replaces the object used above to list the client's vehicles with one loaded for the
            // chosen vehicle.
            ClassVehLoc = new claseTallerVehiculosLocal(claseTemporalv.TallerIdVehiculo);
            _idvehiculo = claseTemporalv.TallerIdVehiculo;
            _vehiculo = ClassVehLoc.Descripcion;
            btnVehiculo.Text = "VEHICULO | " + _vehiculo;
            txtVehiculo.Text = _vehiculo;
        }

        /// <summary>
        /// Resetea las variable del vehiculo
        /// Borra el campo y le coloca el texto de VEHICULO en el boton.
        /// </summary>
        private void ResetVehiculo()
        {
            _idvehiculo = 0;
            _vehiculo = String.Empty;
            txtVehiculo.Clear();
            btnVehiculo.Text = "VEHICULO";
        }
        
        /// <summary>
        /// Valida que haya un cliente ingresado
        /// </summary>
        /// <returns></returns>
        private bool ValidarCliente()
        {
            // Both conditions are needed: text typed without a loaded _idcliente fails. Focus goes
            // back to the client number box.
            bool resultado = (txtCliente.Text.Trim().Length > 0 && _idcliente > 0);

            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Warning, "CLIENTES", "INGRESAR CLIENTE");
                txtNumero.Focus();
            }
            return resultado;
        }

        private bool ValidarClienteNumero()
        {
            // Only checks that the number box is not blank, not that a client with that number
            // exists.
            bool resultado = (txtNumero.Text.Trim().Length > 0 );
            if (!resultado)
            {
                ClassAv.Alerta(TipoAlerta.Warning, "CLIENTES", "INGRESAR NUMERO DE CLIENTE");
                txtNumero.Focus();
            }
            return resultado;
        }

        private bool ValidarAperturaCaja()
        {
            bool flag = true;
            // When an opening is required, the result is false while no corte X is open. Otherwise
            // the result stays true, an automatic opening is created if needed, and both cut ids
            // are re-read.
            if (ClassAmbVenLoc.PedirAperturaDeCaja)
            {
                flag = (_idcortex > 0);
                if (!flag)
                {
                    ClassAv.Alerta(TipoAlerta.Warning, "APERTURA DE CAJA", "CAJA CERRADA");
                }
            }
            else
            {
                bool tieneaperturacaja = (_idcortex > 0);
                if (!tieneaperturacaja) { GuardarAutoApertura(); }
                // Runs in the non-required mode even when an opening already existed, so _idcortez
                // and _idcortex always reflect the currently open cuts.
                _idcortez = ClassOf.ActualCorteZ(1);
                _idcortex = ClassCxLoc.CorteXIdAbierto(_idcortez);
            }
            return flag;
        }

        private void GuardarAutoApertura()
        {
            // The automatic opening records zero amounts and stores the current exchange rate both
            // on the opening and on the second currency.
            string _pendientex = "0";
            string _efectentrax = "0";
            string _dolaresx = "0";

            // The Z cut is obtained first because the X cut is numbered within it.
            _idcortez = ClassCzLoc.NumeroCorteZ(ClassO.IdUsuario, ClassO.Usuario);
            _idcortex = ClassCxLoc.NumeroCorteX(_idcortez, ClassO.IdUsuario, ClassO.Usuario);

            int idmoneda = ClassM2Loc.IdMoneda;
            string tipocambio = ClassM2Loc.TipoCambioStr;
            ClassCxLoc.UpdateAperturaX(_idcortex, _pendientex, _efectentrax, tipocambio, _dolaresx);
            ClassM2Loc.UpdateTipoCambio(idmoneda, tipocambio);

            claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(false);
            // The cloud check result is kept in claseTemporalv.NubeActualizada, and a consecutive
            // is read and the currency opening saved only when it is true.
            if (claseTemporalv.NubeActualizada)
            {
                //solo guardar la aperturamoneda si hay nube
                long _idconsecutivo = ClassMon.SiguienteConsecutivo();
                ClassMon.UpdateMoneda(_idconsecutivo, idmoneda, tipocambio);
            }
        }

        #region MONEDAS 

        private void CargarMonedas()
        {
            // Each id is read through the existing object before it is replaced, so ClassM1Loc and
            // ClassM2Loc must already be set on the first call.
            int _idmoneda1 = ClassM1Loc.LeerMonedaUnoId();
            ClassM1Loc = new claseMonedasLocal(_idmoneda1);
            int _idmoneda2 = ClassM2Loc.LeerMonedaDosId();
            ClassM2Loc = new claseMonedasLocal(_idmoneda2);
            _tipocambioventa = ClassM2Loc.TipoCambio;
            // With the format "##0.00##", a rate of 17.5 shows as "TC 17.50" and 18.1234 as "TC
            // 18.1234".
            lblTipoCambio.Text = "TC " + _tipocambioventa.ToString("##0.00##");
        }

        /// <summary>
        /// Cambia las monedas de la venta
        /// y de los articulos ingresados.
        /// </summary>
        private void CambiarMonedasTerminar()
        {
            // Toggles the currency: first currency becomes second, and any other value becomes
            // first.
            if (_idmonedaventa == ClassM1Loc.IdMoneda)
            {
                _idmonedaventa = ClassM2Loc.IdMoneda;
                _monedaventa = ClassM2Loc.Descripcion;
                pbM.Image = ClassM2Loc.Icono;
            }
            else
            {
                _idmonedaventa = ClassM1Loc.IdMoneda;
                _monedaventa = ClassM1Loc.Descripcion;
                pbM.Image = ClassM1Loc.Icono;
            }
            // All lines are recalculated before the totals so the new sale currency is reflected,
            // with ClassM2Loc.Operacion passed in both directions.
            ClassTicTempLoc.CalcularTotalRenglonAll(_idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
            CalcularTotales();
            CargarClienteInfoExtra();
        }

        /// <summary>
        /// Coloca la moneda principal
        /// </summary>
        private void CasarMonedaPrincipal()
        {
            // Only sets the currency and zeroes the total labels, with no recalculation of lines.
            _idmonedaventa = ClassM1Loc.IdMoneda;
            _monedaventa = ClassM1Loc.Descripcion;
            pbM.Image = ClassM1Loc.Icono;
            lblTotalM1.Text = "0.00";
            lblTotalM2.Text = "0.00 " + ClassM2Loc.Simbolo;
        }
        #endregion 

        /// <summary>
        /// Refresca los datos de la apertura de caja
        /// creados o encontrados.
        /// </summary>
        private void RefreshAperturaDeCaja()
        {
            // The order matters: the user object and currencies are reloaded before
            // MonedaDeTrabajo reads SoloM1 and _tipocambioventa, and lines are recalculated before
            // Totales(-1).
            ClassO = new claseMireDor(1);
            CargarMonedas();
            MonedaDeTrabajo();
            ClassTicTempLoc.CalcularTotalRenglonAll(_idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion);
  

            Totales(-1);
        }

        /// <summary>
        /// Carga el nombre de la moneda
        /// en la que se hara la venta.
        /// </summary>
        private void MonedaDeTrabajo()
        {
            // When only the first currency is used, the second total is hidden and the label shows
            // the first currency's symbol instead of the rate.
            bool _m1 = ClassO.SoloM1;
            lblTotalM2.Visible = _m1 ? false : true;
            lblTipoCambio.Text = _m1 ? "TOTAL " + ClassM1Loc.Simbolo : "TC " + _tipocambioventa.ToString("##0.00##");
        }

        /// <summary>
        /// Borra el detalle de la venta,
        /// segun la fila seleccionada.
        /// </summary>
        private void BorrarDetalle()
        {
            bool flagborrarfila = false;
            int posicionactual = 0;
            // Permission is checked only when the grid has rows. If it is missing, an
            // administrator authentication reports through _Respuesta, which is set to false first
            // so a closed dialog counts as denied.
            bool flagcontinuar = ClassAb.GridWhithRows(dgvDetalle);

            if (flagcontinuar)
            {
                flagcontinuar = ClassAv.Permisos(ClassO.Permisos, "quitararticuloscapturados");
                if (!flagcontinuar)
                {
                    string titulo = "ADMINISTRADOR";
                    string permiso = "quitararticuloscapturados";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;
                    _Respuesta = false;

                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    flagcontinuar = _Respuesta;
                }
            }
            if (flagcontinuar)
            {
                // Uses the row of the first selected cell. flagborrarfila records whether it was
                // the last row and is passed to SeleccionarRow with that index.
                posicionactual = dgvDetalle.SelectedCells[0].RowIndex;
                flagborrarfila = (posicionactual == dgvDetalle.RowCount - 1);
            }
            if (flagcontinuar)
            {
                // The temp ID is read before RemoveAt because the grid row no longer exists
                // afterwards.
                int _idtemp0 = Convert.ToInt32(dgvDetalle.Rows[posicionactual].Cells["dgvcIdTemp"].Value);

                //Limpia INDIVIDUAL el detalle de los impuestos del detalle.
                ClassTicTempLoc.ResetTablasTempDetImpRetPed(_idtemp0, _idsuco, _idtero);
                dgvDetalle.Rows.RemoveAt(posicionactual);

                //Recalcula las promociones
                ClassTicTempLoc.SetPromociones(ClassAmbVenLoc.ActivarPromociones, ClassCteLoc.RetenerImpuestos, _idsuco, _idtero, ClassM2Loc.Operacion, ClassM2Loc.TipoCambio,_idalmacenventa, _idalmacenespecial);
            }
            else
            {
                // On an empty grid or denied permission only the images are closed. Totals, focus
                // and SeleccionarRow still run, with posicionactual 0.
                CerrarImagenes();
            }
            CalcularTotales();
            FocusNumeroCodigo();
            SeleccionarRow(posicionactual, flagborrarfila);
        }

        /// <summary>
        /// Borra todo el detalle segun el cuadro 
        /// de dialogo que te pregunta.
        /// </summary>
        private void BorrarDetalleTodo()
        {
            FocusNumeroCodigo();

            string mensaje = "BORRARA TODA LA CAPTURA" + Environment.NewLine + "DESEA CONTINUAR ?";
            // The question alert writes the answer into _Respuesta through this form, so it is
            // cleared first and no answer means no.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Question, "VENTA", mensaje, this);
            bool flagcontinuar = _Respuesta;

            if (flagcontinuar == false) { return; }
            BorrarDetalleBase();
        }

        /// <summary>
        /// Realiza las accione general para limpiar el detalle
        /// </summary>
        private void BorrarDetalleBase()
        {
            // Restores the first currency, the general-public client and the current user as
            // seller, then clears every temp table before recalculating totals on the empty
            // detail.
            CerrarImagenes();
            CasarMonedaPrincipal();
            CargarPublicoGeneral();
            CargarVentaInfoExtra();
            CargarVendedor(ClassO.IdUsuario, true); 
            ClassTicTempLoc.ResetTablasTempAlls(_idsuco, _idtero);
            CalcularTotales();
        }

        /// <summary>
        /// Disposes the designer components container, when present, before the base form's own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
