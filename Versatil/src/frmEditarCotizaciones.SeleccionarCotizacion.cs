/*
 * Loads saved quotations and past receipts into the temporary ticket detail behind this quotation
 * editor, and runs the discount and batch-add actions on that detail. Each loader walks the source
 * rows and rebuilds article, attribute and price-scale context in the shared ClassArtLoc,
 * ClassAtriLoc and ClassEscPreLoc fields. It then hands the line's taxes over, inserts a temp row
 * through ClassTicTempLoc.IngresarDetalleTempDesc, and applies courtesy and the row total before
 * the grid totals are refreshed once at the end. Selection and discount dialogs pass their result
 * back through claseTemporalv or the form's _Respuesta and _ListRecibos fields, which the caller
 * reads after ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

using ZalviVan;

namespace Versatil {
    public partial class frmEditarCotizaciones : Form {

        /// <summary>
        /// Rebuilds each quotation detail row as a temp ticket row, then recalculates totals and
        /// reselects a grid row. The order inside an iteration matters: ValidarExisteArticulo runs
        /// before the article is loaded, taxes are handed over under the new id before the row
        /// insert, and courtesy and CalcularTotalRenglon run after it. A DBNull in any column read
        /// through Convert throws, because Convert cannot turn DBNull into a number.
        /// </summary>
        void CargarCotizacionDetalle(DataTable dtDetalle, DataTable dtImpuestos) {
            
            foreach(DataRow dr in dtDetalle.Rows) {
                int idart = Convert.ToInt32(dr["cotd_idarticulo"]);
                int idescala = Convert.ToInt32(dr["cotd_idescalaprecio"]);
                int idsuco = Convert.ToInt32(dr["cotd_idsucursal"]);

                ValidarExisteArticulo(idart);

                // The article is loaded with the detail row's own branch (cotd_idsucursal), not
                // the form's _idsuco. These three fields belong to the form and still point at the
                // last loaded article after the loop.
                ClassArtLoc = new claseArticulosaLocal(idart, idsuco, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(idart);
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescala);

                int idcoti = Convert.ToInt32(dr["cotd_idcotizacion"]);
                int idsucoti = idsuco;
                int idescalaprecio = idescala;
                int idarticulo = idart;
                string desceprecio = ClassEscPreLoc.Nombre;
                string codigo = ClassArtLoc.Codigo;
                string codigoalterno = ClassArtLoc.CodigoAlterno;
                string codigooriginal = ClassArtLoc.Codigo;
                int envaseint = ClassArtLoc.EnvaseInt;
                // This loader takes the plain list price column, as IngresarDetalleCotizacion
                // does.
                decimal precio = Convert.ToDecimal(dr["cotd_precioplanom1"], mexico);
                string unidad = ClassArtLoc.UmVimpre;
                string unidad2 = ClassArtLoc.UmVimpre2;
                string umclave = ClassArtLoc.UmVclave;
                string claveprodserv = ClassArtLoc.CatClaveProdServ;
                int marcaid = ClassArtLoc.IdMarca;
                string marcanom = ClassArtLoc.Marca;
                int cla1id = ClassArtLoc.IdCla1;
                string cla1nom = ClassArtLoc.Cla1;
                int cla2id = ClassArtLoc.IdCla2;
                string cla2nom = ClassArtLoc.Cla2;
                int cla3id = ClassArtLoc.IdCla3;
                int idobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;
                // Both m2 values follow the article flag. With VenderEnM2 false the row gets 0 and
                // the form's _tipocambioventa. With it true the row gets the article's own
                // VenderEnM2Int and TipoCambio.
                int vendereni2 = (ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0);
                decimal tipocambioi2 = (ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa);
                // The m2 operation comes from the form-wide ClassM2Loc, so every row gets the same
                // value.
                string operacioni2 = ClassM2Loc.Operacion;
                decimal cantidad = Convert.ToDecimal(dr["cotd_cantidad"], mexico);
                decimal cantidad2 = Convert.ToDecimal(dr["cotd_cantidad2"], mexico);
                decimal costo = Convert.ToDecimal(dr["cotd_costom1"], mexico);
                decimal descuentoporciento = Convert.ToDecimal(dr["cotd_descuentoporciento"], mexico);
                decimal margen = Convert.ToDecimal(dr["cotd_margen"], mexico);
                string detaartdescri = dr["cotd_descripcion"].ToString();
                // Discount columns go through ClassAb.Dec0 on their text form, while quantity,
                // cost, percentage and margin above go straight through Convert with the mexico
                // culture.
                decimal detadescuento = ClassAb.Dec0(dr["cotd_descuento"].ToString());
                decimal detadescuentounitario = ClassAb.Dec0(dr["cotd_descuentounitario"].ToString());
                decimal detadescuentoimporte = ClassAb.Dec0(dr["cotd_descuentoimporte"].ToString());
                decimal detadescuentoimporteunitario = ClassAb.Dec0(dr["cotd_descuentoimporteunitario"].ToString());
                decimal detadescuentom1 = ClassAb.Dec0(dr["cotd_descuentom1"].ToString());
                decimal detadescuentounitariom1 = ClassAb.Dec0(dr["cotd_descuentounitariom1"].ToString());
                decimal detadescuentoimportem1 = ClassAb.Dec0(dr["cotd_descuentoimportem1"].ToString());
                decimal detadescuentoimporteunitariom1 = ClassAb.Dec0(dr["cotd_descuentoimporteunitariom1"].ToString());
                decimal detadescuentom2 = ClassAb.Dec0(dr["cotd_descuentom2"].ToString());
                decimal detadescuentounitariom2 = ClassAb.Dec0(dr["cotd_descuentounitariom2"].ToString());
                decimal detadescuentoimportem2 = ClassAb.Dec0(dr["cotd_descuentoimportem2"].ToString());
                decimal detadescuentoimporteunitariom2 = ClassAb.Dec0(dr["cotd_descuentoimporteunitariom2"].ToString());
                int tipoprecioxmayoreo = Convert.ToInt32(dr["cotd_tipopreciomayoreo"]);
                // Courtesy is inserted as 0, and SetCortesia then runs on the new row after the
                // insert.
                int cortesia = 0;  
                // Each attribute becomes a 1/0 flag depending on whether the article's Atributos
                // contains that word.
                int atributo_pesado = (ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0);
                int atributo_lotes = (ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0);
                int atributo_recetamedica = (ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0);
                // Seller, price type, tax-inclusive flag and the two cd values are not read from
                // the quotation row and are inserted as 0.
                int ctd_idvendedor = 0;
                int ctd_idtipoprecio = 0;
                int ctd_preciocon_impuestos = 0;
                int ctd_cdtipob = 0;
                int ctd_cddesglosado = 0;               
                decimal ctd_cantidadALMACEN;      // cantidad a sacar de almacen general
                decimal ctd_cantidadALMACENESPECIAL;      // cantidad a sacar de almacen especial


                // Splits cantidad into the amounts taken from the general and special warehouses.
                // Both come back as out values and travel to the insert with _idalmacenventa and
                // _idalmacenespecial.
                GetSepararEspecial(idart, cantidad, out ctd_cantidadALMACEN, out ctd_cantidadALMACENESPECIAL);

                // One id from LeerSiguienteIdTempTicDet serves as both the detail id and
                // idtempdet, whereas CargarReciboDet draws the position separately.
                int iddetalle = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int idtempdet = iddetalle;

                // Every quotation line goes in as a top-level row: subposition 1, ticket position
                // 1, and all repair and supply links 0.
                int detasubpos = 1;
                int repara = 0;
                int idrepaturno = 0;
                int aparaticketsup = 0;
                int idrepara2 = 0;
                int idinnegeneral = 0;
                int posiciontic = 1;
                int detaidtempcoti = Convert.ToInt32(dr["cotd_idtemp"]);
                // Passes the quotation tax table keyed by the new detail id and the line's
                // cotd_idtemp. This happens before the insert and before the row total is
                // calculated.
                SetImpuestosPosicionCoti(iddetalle, detaidtempcoti, dtImpuestos);
                /// fin extras

                // COD_DESCRIPCION_ESC-PREC_COSTO_COSTONEW_PRECIO_PRECIONEW_CANTIDAD_IDALMACEN_MARCA_UNIMA_DESTALLA
                ClassTicTempLoc.IngresarDetalleTempDesc(iddetalle, idtempdet, // slug - temps
                    detasubpos, repara, idrepaturno, aparaticketsup, idrepara2, idinnegeneral, posiciontic, // subs
                    codigo, codigoalterno, codigooriginal, detaartdescri, cantidad, cantidad2, idart, // Articulo / cantidades
                    precio, unidad, unidad2, umclave, claveprodserv, // COD_DESCRIPCION_PRECIO_CANTIDAD_IDALMACEN_STOCK_StockDisp_MARCA_UNIMA_SCLAV_CVESAT_DESTALLA
                    marcaid, marcanom, cla1id, cla1nom, cla2id, cla2nom, cla3id, // claves
                    costo, margen, descuentoporciento, vendereni2, tipocambioi2, operacioni2,
                    detadescuento, detadescuentounitario, detadescuentoimporte, 
                    detadescuentoimporteunitario, detadescuentom1, detadescuentounitariom1, 
                    detadescuentoimportem1, detadescuentoimporteunitariom1, 
                    detadescuentom2, detadescuentounitariom2, 
                    detadescuentoimportem2, detadescuentoimporteunitariom2,
                    ctd_idvendedor, ctd_idtipoprecio, // cada uno
                    idescala, desceprecio, cortesia, envaseint, // claves
                    atributo_pesado, ctd_preciocon_impuestos, ctd_cdtipob,
                    atributo_lotes, atributo_recetamedica, ctd_cddesglosado,
                    idobjetoimpuesto, // cda uno
                    _idalmacenventa, _idalmacenespecial, ctd_cantidadALMACEN, ctd_cantidadALMACENESPECIAL, // almacenes
                    tipoprecioxmayoreo);
                // After the insert, the row total uses the current client's tax retention, the
                // form-wide m2 operation and the promotions setting. ClassCteLoc must already hold
                // the right client before this loader runs.
                SetCortesia(idart, iddetalle);
                ClassTicTempLoc.CalcularTotalRenglon(iddetalle,
                    _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            }
            // Totals are recalculated once after all rows, not per row.
            CalcularTotales();
            SeleccionarRenglon();
        }

        /// <summary>
        /// Lets the user pick a quotation and loads its client, address and lines into this editor.
        /// It stops without a message when the cloud check fails or the dialog ends without a
        /// selection. It also stops when ClassAb.DatatableWhithRows rejects the header, detail and
        /// tax tables.
        /// </summary>
        void SeleccionarCotizacion() {
            // Focus goes back to the code box before any check, so it is set even when the method
            // exits early.
            FocusNumeroCodigo();
                        
            // Validar Nube Actualizada
            bool OK = ClassC.NubeActualizadaAll(true);
            // The cloud status is stored in claseTemporalv before the early return, so a failed
            // check is recorded too.
            claseTemporalv.NubeActualizada = OK;

            // frmCotizaciones
            if (!OK) {
                return;
            }

            // The quotation list opens in selection mode and is disposed by the using block before
            // its answer is read from claseTemporalv.
            using (frmCotizaciones f = new frmCotizaciones()) {
                f._Seleccionar = true;
                f.ShowDialog();
            }

            // An IdCotizacion of 0 counts as no selection even when Seleccionado is true.
            OK = claseTemporalv.Seleccionado && claseTemporalv.IdCotizacion > 0;
            if (!OK) { return; }

            // Consultar Cotizacion
            DataTable dtCotizacion = ClassCot.LeerCotizaciones(claseTemporalv.IdCotizacion, claseTemporalv.IdCotizacionSuc);
            DataTable dtDetalle = ClassCot.LeerCotizacionDetalle(claseTemporalv.IdCotizacion, claseTemporalv.IdCotizacionSuc);
            DataTable dtImpuestos = ClassCot.LeerCotizacionDetImp(claseTemporalv.IdCotizacion, claseTemporalv.IdCotizacionSuc);
            OK = ClassAb.DatatableWhithRows(dtCotizacion, dtDetalle, dtImpuestos);
            if (!OK) { return; }

            // Cotizacion
            DataRow dr = dtCotizacion.Rows[0];
            _idcliente = Convert.ToInt32(dr["cot_idcliente"]);
            _cliente = dr["cot_nombrecliente"].ToString();
            _iddireccion = Convert.ToInt32(dr["cot_iddireccion"]);

            // A header with client 0 falls back to client 1. ClassCteLoc is reloaded for that
            // client, and its name and the address LeerIdFavorita returns replace the header
            // values. Example: cot_idcliente 0 with cot_iddireccion 5 ends as client 1 with that
            // client's favourite address instead of 5.
            if (_idcliente == 0) {
                _idcliente = 1;
                ClassCteLoc = new claseClientesaLocal(_idcliente);
                _cliente = ClassCteLoc.Nombre;
                _iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
            }
            
            // Client and address are settled before the lines load, because each line total reads
            // ClassCteLoc.RetenerImpuestos.
            ValidarExisteCliente(_idcliente);
            CargarDireccionSeleccionada(_iddireccion);

            // This path loads lines through IngresarDetalleCotizacion, so it ends with Totales(-1)
            // instead of CalcularTotales and SeleccionarRenglon.
            IngresarDetalleCotizacion(dtDetalle, dtImpuestos);

            // Mostrar informacion extra
            CargarClienteInfoExtra();
            
        }

        /// <summary>
        /// Same loading as CargarCotizacionDetalle, but it finishes with Totales instead of
        /// recalculating and reselecting.
        /// </summary>
        void IngresarDetalleCotizacion(DataTable dtDetalle, DataTable dtImpuestos) {

            foreach (DataRow dr in dtDetalle.Rows) {
                int idart = Convert.ToInt32(dr["cotd_idarticulo"]);
                int idescala = Convert.ToInt32(dr["cotd_idescalaprecio"]);
                int idsuco = Convert.ToInt32(dr["cotd_idsucursal"]);

                ValidarExisteArticulo(idart);

                ClassArtLoc = new claseArticulosaLocal(idart, idsuco, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(idart);
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescala);

                int idcoti = Convert.ToInt32(dr["cotd_idcotizacion"]);
                int idsucoti = idsuco;
                int idescalaprecio = idescala;
                int idarticulo = idart;
                string desceprecio = ClassEscPreLoc.Nombre;
                string codigo = ClassArtLoc.Codigo;
                string codigoalterno = ClassArtLoc.CodigoAlterno;
                string codigooriginal = ClassArtLoc.Codigo;
                int envaseint = ClassArtLoc.EnvaseInt;
                decimal precio = Convert.ToDecimal(dr["cotd_precioplanom1"], mexico);
                string unidad = ClassArtLoc.UmVimpre;
                string unidad2 = ClassArtLoc.UmVimpre2;
                string umclave = ClassArtLoc.UmVclave;
                string claveprodserv = ClassArtLoc.CatClaveProdServ;
                int marcaid = ClassArtLoc.IdMarca;
                string marcanom = ClassArtLoc.Marca;
                int cla1id = ClassArtLoc.IdCla1;
                string cla1nom = ClassArtLoc.Cla1;
                int cla2id = ClassArtLoc.IdCla2;
                string cla2nom = ClassArtLoc.Cla2;
                int cla3id = ClassArtLoc.IdCla3;
                int idobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;
                int vendereni2 = (ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0);
                decimal tipocambioi2 = (ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa);
                string operacioni2 = ClassM2Loc.Operacion;
                decimal cantidad = Convert.ToDecimal(dr["cotd_cantidad"], mexico);
                decimal cantidad2 = Convert.ToDecimal(dr["cotd_cantidad2"], mexico);
                decimal costo = Convert.ToDecimal(dr["cotd_costom1"], mexico);
                decimal descuentoporciento = Convert.ToDecimal(dr["cotd_descuentoporciento"], mexico);
                decimal margen = Convert.ToDecimal(dr["cotd_margen"], mexico);
                string detaartdescri = dr["cotd_descripcion"].ToString();
                decimal detadescuento = ClassAb.Dec0(dr["cotd_descuento"].ToString());
                decimal detadescuentounitario = ClassAb.Dec0(dr["cotd_descuentounitario"].ToString());
                decimal detadescuentoimporte = ClassAb.Dec0(dr["cotd_descuentoimporte"].ToString());
                decimal detadescuentoimporteunitario = ClassAb.Dec0(dr["cotd_descuentoimporteunitario"].ToString());
                decimal detadescuentom1 = ClassAb.Dec0(dr["cotd_descuentom1"].ToString());
                decimal detadescuentounitariom1 = ClassAb.Dec0(dr["cotd_descuentounitariom1"].ToString());
                decimal detadescuentoimportem1 = ClassAb.Dec0(dr["cotd_descuentoimportem1"].ToString());
                decimal detadescuentoimporteunitariom1 = ClassAb.Dec0(dr["cotd_descuentoimporteunitariom1"].ToString());
                decimal detadescuentom2 = ClassAb.Dec0(dr["cotd_descuentom2"].ToString());
                decimal detadescuentounitariom2 = ClassAb.Dec0(dr["cotd_descuentounitariom2"].ToString());
                decimal detadescuentoimportem2 = ClassAb.Dec0(dr["cotd_descuentoimportem2"].ToString());
                decimal detadescuentoimporteunitariom2 = ClassAb.Dec0(dr["cotd_descuentoimporteunitariom2"].ToString());
                int tipoprecioxmayoreo = Convert.ToInt32(dr["cotd_tipopreciomayoreo"]);
                int cortesia = 0;  
                int atributo_pesado = (ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0);
                int atributo_lotes = (ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0);
                int atributo_recetamedica = (ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0);
                int ctd_idvendedor = 0;
                int ctd_idtipoprecio = 0;
                int ctd_preciocon_impuestos = 0;
                int ctd_cdtipob = 0;
                int ctd_cddesglosado = 0;               
                decimal ctd_cantidadALMACEN;              // cantidad a sacar de almacen general
                decimal ctd_cantidadALMACENESPECIAL;      // cantidad a sacar de almacen especial

                GetSepararEspecial(idart, cantidad, out ctd_cantidadALMACEN, out ctd_cantidadALMACENESPECIAL);

                int iddetalle = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int idtempdet = iddetalle;

                int detasubpos = 1;
                int repara = 0;
                int idrepaturno = 0;
                int aparaticketsup = 0;
                int idrepara2 = 0;
                int idinnegeneral = 0;
                int posiciontic = 1;
                int detaidtempcoti = Convert.ToInt32(dr["cotd_idtemp"]);
                SetImpuestosPosicionCoti(iddetalle, detaidtempcoti, dtImpuestos);
                /// fin extras

                // COD_DESCRIPCION_ESC-PREC_COSTO_COSTONEW_PRECIO_PRECIONEW_CANTIDAD_IDALMACEN_MARCA_UNIMA_DESTALLA
                ClassTicTempLoc.IngresarDetalleTempDesc(iddetalle, idtempdet, // slug - temps
                    detasubpos, repara, idrepaturno, aparaticketsup, idrepara2, idinnegeneral, posiciontic, // subs
                    codigo, codigoalterno, codigooriginal, detaartdescri, cantidad, cantidad2, idart, // Articulo / cantidades
                    precio, unidad, unidad2, umclave, claveprodserv, // COD_DESCRIPCION_PRECIO_CANTIDAD_IDALMACEN_STOCK_StockDisp_MARCA_UNIMA_SCLAV_CVESAT_DESTALLA
                    marcaid, marcanom, cla1id, cla1nom, cla2id, cla2nom, cla3id, // claves
                    costo, margen, descuentoporciento, vendereni2, tipocambioi2, operacioni2,
                    detadescuento, detadescuentounitario, detadescuentoimporte, 
                    detadescuentoimporteunitario, detadescuentom1, detadescuentounitariom1, 
                    detadescuentoimportem1, detadescuentoimporteunitariom1, 
                    detadescuentom2, detadescuentounitariom2, 
                    detadescuentoimportem2, detadescuentoimporteunitariom2,
                    ctd_idvendedor, ctd_idtipoprecio, // cada uno
                    idescala, desceprecio, cortesia, envaseint, // claves
                    atributo_pesado, ctd_preciocon_impuestos, ctd_cdtipob,
                    atributo_lotes, atributo_recetamedica, ctd_cddesglosado,
                    idobjetoimpuesto, // cda uno
                    _idalmacenventa, _idalmacenespecial, ctd_cantidadALMACEN, ctd_cantidadALMACENESPECIAL, // almacenes
                    tipoprecioxmayoreo);
                SetCortesia(idart, iddetalle);
                ClassTicTempLoc.CalcularTotalRenglon(iddetalle,
                    _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            }
            // Totales(-1) runs once after every line is inserted. With an empty detail table the
            // loop does nothing and only Totales runs.
            Totales(-1);
        }

        /// <summary>
        /// Gates quoting. The client must pass ValidarCliente, and a grid cell must be selected or
        /// a danger alert is shown. The result is then whatever the cloud connection check returns.
        /// Checks stop at the first failure, so the connection is not tested when the client or
        /// selection fails.
        /// </summary>
        bool ValidarCotizarVenta() {
            bool OK = ValidarCliente();
            if (!OK) { return false; }

            OK = ClassAb.GridWhithCellsSel(dgvDetalle);
            if (!OK) {
                ClassAv.Alerta(TipoAlerta.Danger, "COTIZAR", "SELECCIONAR ARTICULOS");
                return false;
            }

            // Validar Conexion Nube
            OK = ClassC.ValidConnectionMaster("nubedb", "NUBE", true);
            return OK;
        }

        /// <summary>
        /// Adds every article of a special filter the user picks to the sale, one unit each at
        /// price scale 0.
        /// </summary>
        void SeleccionarMatrices() {
            // The list is emptied before the dialog, so an earlier selection cannot be replayed if
            // this one is cancelled.
            claseTemporalv.ListaIdsArticulos = new List<int>();

            using (frmArticulosFiltrosEspeciales f = new frmArticulosFiltrosEspeciales()) {
                f.Seleccionar = true;
                f.ShowDialog();
            }

            bool OK = claseTemporalv.Seleccionado;
            if (OK) {
                claseTemporalv.ListaIdsArticulos = ClassMatLoc.LeerListaArticulosDetalleList(claseTemporalv.IdFiltroEspecial);
                // A filter with no articles is treated the same as a cancelled dialog.
                OK = claseTemporalv.ListaIdsArticulos.Count > 0;
            }

            if (OK) {

                Cursor = Cursors.WaitCursor;
                // Each article goes through ArticuloEncontradoX as if scanned, with quantity 1,
                // scale 0, and the open-price and ask-quantity settings of the sale environment.
                // Example: a filter with 3 articles makes 3 calls.
                foreach(int idarticulo in claseTemporalv.ListaIdsArticulos) {
                    decimal cantidad = 1;
                    int idescala = 0;
                    ArticuloEncontradoX(cantidad, idarticulo, idescala, ClassAmbVenLoc.PedirPrecioAbierto, ClassAmbVenLoc.PedirCantidadAlBuscar);
                }
                ClassAv.PlayAudio("zveep.wav");
                Cursor = Cursors.Default;
            } else {
                // On cancel or an empty filter, the code box gets focus with the caret after its
                // text.
                txtCodigo.Focus();
                txtCodigo.SelectionStart = txtCodigo.Text.Length;
            }
        }

        /// <summary>
        /// Opens the discount dialog for the temp line of the first selected grid row. When the
        /// dialog reports success, it recalculates totals and reselects that row. Without a
        /// selected cell it returns silently. Without the descuentos permission the user must
        /// authenticate, and a failed prompt also returns.
        /// </summary>
        void AplicarDescuento() {
            FocusNumeroCodigo();

            bool OK = ClassAb.GridWhithCellsSel(dgvDetalle);
            if (!OK) { return;  }

            OK = ClassAv.Permisos(ClassO.Permisos, "descuentos");
            if (!OK) {
                string titulo = "INGRESAR CONTRASEÑA";
                string permiso = "descuentos";
                string accion = "buscarpermiso";
                bool bloquearventana = false;
                // _Respuesta is cleared before Autenticar because the prompt's outcome is read
                // back from that field. A leftover true from an earlier dialog would otherwise
                // count as granted.
                _Respuesta = false;
                ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                OK = _Respuesta;
                if (!OK) { return; }
            }

            // Only the row of the first selected cell is used, even when several rows are
            // selected.
            int renglon = dgvDetalle.SelectedCells[0].RowIndex;
            int art = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdArticulo"].Value);
            string artnom = dgvDetalle.Rows[renglon].Cells["dgvcDescripcion"].Value.ToString();
            decimal cant = Convert.ToDecimal(dgvDetalle.Rows[renglon].Cells["dgvcCantidad"].Value, mexico);
            
            // seleccionamos el temporal            
            int iddetalle = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdTemp"].Value);

            // datos del IMPUESTO
            string ImpuestosIds = ClassTicTempLoc.LeerCTicketDetImpuestoLista(iddetalle);
            // The line's tax ids come back as one list and are resolved into the transfer-tax
            // table handed to the dialog.
            DataTable dtImpuestosTraslado = ClassImpueLoc.LeerImpuestosPorIds(ImpuestosIds);

            // datos del articulo
            DataTable dt = ClassTicTempLoc.LeerCTicketDet(iddetalle);
            decimal margen = Convert.ToDecimal(dt.Rows[0]["ctd_margen"]);
            decimal tipocambio = Convert.ToDecimal(dt.Rows[0]["ctd_tipocambio"]);
            // Precio / costo de Moneda 1 o 2
            decimal costo = 0;
            decimal precio = 0;
            // The dialog gets cost and list price in the sale currency: moneda 1 columns when
            // _idmonedaventa equals ClassM1Loc.IdMoneda, and moneda 2 columns otherwise. Example:
            // selling in the second currency sends ctd_costom2 and ctd_precioplanom2.
            if (_idmonedaventa == ClassM1Loc.IdMoneda) {
                costo = Convert.ToDecimal(dt.Rows[0]["ctd_costom1"]);
                precio = Convert.ToDecimal(dt.Rows[0]["ctd_precioplanom1"]);
            } else {
                costo = Convert.ToDecimal(dt.Rows[0]["ctd_costom2"]);
                precio = Convert.ToDecimal(dt.Rows[0]["ctd_precioplanom2"]);
            }

            // _Respuesta is reset again so only this dialog's answer decides whether totals are
            // recalculated.
            _Respuesta = false;
            using (frmPedirDescuento f = new frmPedirDescuento()) {
                // The dialog is owned by this form while shown and released after ShowDialog
                // returns.
                AddOwnedForm(f);
                f._Ventana = "frmEditarCotizaciones";
                f._IdTemp = iddetalle;
                f._IdSucursal = _idsuco;
                f._IdTerminal = _idtero;
                f._IdArticulo = art;
                f._Articulo = artnom;
                f._CostoUnidad = costo;
                f._PrecioUnidad = precio;
                f._Cantidad = cant;
                f._DtImpuestosTraslados = dtImpuestosTraslado;
                f._RetenerImpuestos = ClassCteLoc.RetenerImpuestos;
                f._M2Operacion = ClassM2Loc.Operacion;
                f._TipoCambio = tipocambio;
                f.ShowDialog();
                RemoveOwnedForm(f);
            }

            OK = _Respuesta;
            if (!OK) { return; }

            // Totals are recalculated only after a confirmed discount, and the same row index is
            // selected again.
            CalcularTotales(); // Recalcular Totales
            SeleccionarRenglon(renglon);
        }

        /// <summary>
        /// Scale-discount counterpart of AplicarDescuento, gated by the modificarescaladescuentopv
        /// permission and using frmEscalasDescuentoPV. It never returns early: every path ends by
        /// reselecting renglon and refocusing the code box. Example: with no selected cell renglon
        /// stays 0, so row 0 is selected.
        /// </summary>
        void AplicarDescuentoEscala() {
            int renglon = 0;

            bool OK = ClassAb.GridWhithCellsSel(dgvDetalle);
            if (OK) {

                OK = ClassAv.Permisos(ClassO.Permisos, "modificarescaladescuentopv");
                if (!OK) {
                    string titulo = "INGRESAR CONTRASEÑA";
                    string permiso = "modificarescaladescuentopv";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;
                    _Respuesta = false;
                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    // A failed or cancelled password prompt leaves OK false, which skips straight
                    // to the final reselection.
                    OK = _Respuesta;
                }
            }
            if (OK) {

                renglon = dgvDetalle.SelectedCells[0].RowIndex;
                int art = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdArticulo"].Value);
                string artnom = dgvDetalle.Rows[renglon].Cells["dgvcDescripcion"].Value.ToString();
                decimal cant = Convert.ToDecimal(dgvDetalle.Rows[renglon].Cells["dgvcCantidad"].Value, mexico);

                // seleccionamos el temporal            
                int iddetalle = Convert.ToInt32(dgvDetalle.Rows[renglon].Cells["dgvcIdTemp"].Value);

                // datos del IMPUESTO
                string ImpuestosIds = ClassTicTempLoc.LeerCTicketDetImpuestoLista(iddetalle);
                DataTable dtImpuestosTraslado = ClassImpueLoc.LeerImpuestosPorIds(ImpuestosIds);

                // datos del articulo
                DataTable dt = ClassTicTempLoc.LeerCTicketDet(iddetalle);
                decimal margen = Convert.ToDecimal(dt.Rows[0]["ctd_margen"]);
                decimal tipocambio = Convert.ToDecimal(dt.Rows[0]["ctd_tipocambio"]);
                // Precio / costo de Moneda 1 o 2
                decimal costo = 0;
                decimal precio = 0;
                if (_idmonedaventa == ClassM1Loc.IdMoneda) {
                    costo = Convert.ToDecimal(dt.Rows[0]["ctd_costom1"]);
                    precio = Convert.ToDecimal(dt.Rows[0]["ctd_precioplanom1"]);
                } else {
                    costo = Convert.ToDecimal(dt.Rows[0]["ctd_costom2"]);
                    precio = Convert.ToDecimal(dt.Rows[0]["ctd_precioplanom2"]);
                }

                _Respuesta = false;
                using (frmEscalasDescuentoPV f = new frmEscalasDescuentoPV()) {
                    AddOwnedForm(f);
                    f._Ventana = "frmEditarCotizaciones";
                    f._IdTemp = iddetalle;
                    f._IdSucursal = _idsuco;
                    f._IdTerminal = _idtero;
                    f._IdArticulo = art;
                    f._Articulo = artnom;
                    f._CostoUnidad = costo;
                    f._PrecioUnidad = precio;
                    f._Cantidad = cant;
                    f._DtImpuestosTraslados = dtImpuestosTraslado;
                    f._RetenerImpuestos = ClassCteLoc.RetenerImpuestos;
                    f._M2Operacion = ClassM2Loc.Operacion;
                    f._TipoCambio = tipocambio;
                    f.ShowDialog();
                    RemoveOwnedForm(f);
                }

                // Totals change only on a confirmed answer, and renglon keeps the edited row for
                // the reselection below.
                if (_Respuesta) {
                    CalcularTotales(); // Recalcular Totales
                }
            }

            SeleccionarRenglon(renglon);
            FocusNumeroCodigo();
        }

        /// <summary>
        /// Lets the user pick receipts in frmTickets and appends their lines to this editor.
        /// _ListRecibos and _Respuesta are reset first and read after the dialog closes, so a
        /// cancelled dialog loads nothing from an earlier search.
        /// </summary>
        void BuscarRecibos() {
            FocusNumeroCodigo();
            CerrarImagenes();
            _ListRecibos = new List<modRecibosIds>();
            _Respuesta = false;
            using (frmTickets f = new frmTickets()) {
                AddOwnedForm(f);
                f._Seleccionar = true;
                f._Ventana = "frmEditarCotizaciones";
                f.ShowDialog();
                RemoveOwnedForm(f);
            }

            bool OK = _Respuesta;
            if (!OK) { return; }

            CargarRecibo();
        }

        /// <summary>
        /// Loads every receipt in _ListRecibos and recalculates totals once at the end. Each
        /// receipt's detail and detail taxes are read with its own branch, terminal and id plus
        /// this form's _idsuco and _idtero. A receipt is skipped unless ClassAb.DatatableWhithRows
        /// accepts both tables. Example: of two receipts where only the second passes, only its
        /// lines are added, and Totales(-1) still runs.
        /// </summary>
        void CargarRecibo() {

            bool OK = _ListRecibos.Count > 0;
            if (!OK) { return; }

            Cursor = Cursors.WaitCursor;

            foreach (modRecibosIds rec in _ListRecibos) {
                int idRecibo = rec.IdRecibo;
                int idSucursal = rec.IdSucursal;
                int idTerminal = rec.IdTerminal;
                DataTable dtRecDet = ClassTicLoc.LeerReciboDetalle(idSucursal, idTerminal, idRecibo, _idsuco, _idtero);
                DataTable dtRecDetImp = ClassTicLoc.LeerReciboDetalleImpuestos(idSucursal, idTerminal, idRecibo, _idsuco, _idtero);
                OK = ClassAb.DatatableWhithRows(dtRecDet, dtRecDetImp);
                if (OK) {
                    CargarReciboDet(dtRecDet, dtRecDetImp);
                }
            }
            Totales(-1);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds a receipt's lines as temp rows. Each main line (subposition 1) becomes one temp
        /// row, and the rows sharing its position with higher subpositions go to
        /// CargarReciboVariantes. Code, discounts, m2 flag and exchange rate come from the receipt
        /// row. Units, brand, classifications and tax object still come from the article catalog.
        /// </summary>
        void CargarReciboDet(DataTable dtDetalle, DataTable dtDetImpuestos) {

            // Sorting by det_posicion keeps the receipt's line order in the new temp rows.
            DataRow[] spposicion1 = dtDetalle.Select("det_subposicion = 1", "det_posicion ASC");

            foreach (DataRow dr_compo in spposicion1) {
                int idart = Convert.ToInt32(dr_compo["det_idarticulo"]);
                int idescala = Convert.ToInt32(dr_compo["det_idescalaprecio"]);
                int idtalla = Convert.ToInt32(dr_compo["det_idtalla"]);

                ValidarExisteArticulo(idart);

                // The article is loaded for the form's own branch _idsuco, not the receipt's
                // branch.
                ClassArtLoc = new claseArticulosaLocal(idart, _idsuco, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(idart);
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescala);

                // Here the position comes from LeerSiguientePosiTicDet instead of reusing the
                // detail id, and that position is what ties the variants below to this row.
                int iddetalle = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int idtempdet = ClassTicTempLoc.LeerSiguientePosiTicDet();

                int detasubpos = 1;
                int repara = 0;
                int idrepaturno = 0;
                int aparaticketsup = 0;
                int idrepara2 = 0;
                int idinnegeneral = 0;
                int posiciontic = 1;

                // Codes come from the receipt rather than the catalog, so codigooriginal equals
                // the receipt's code.
                string codigo = dr_compo["det_codigo"].ToString();
                string codigoalterno = dr_compo["det_codigoalterno"].ToString();
                string codigooriginal = codigo;
                string detaartdescri = dr_compo["det_descripcion"].ToString();
                decimal cantidad = Convert.ToDecimal(dr_compo["det_cantidad"], mexico);
                decimal cantidad2 = Convert.ToDecimal(dr_compo["det_cantidad2"], mexico);
                int idarticulo = idart;
                decimal precio = Convert.ToDecimal(dr_compo["det_precioplanom1"], mexico);
                
                string unidad = ClassArtLoc.UmVimpre;            
                string unidad2 = ClassArtLoc.UmVimpre2;
                string umclave = ClassArtLoc.UmVclave;
                string claveprodserv = ClassArtLoc.CatClaveProdServ;
                int marcaid = ClassArtLoc.IdMarca;
                string marcanom = ClassArtLoc.Marca;
                int cla1id = ClassArtLoc.IdCla1;
                string cla1nom = ClassArtLoc.Cla1;
                int cla2id = ClassArtLoc.IdCla2;
                string cla2nom = ClassArtLoc.Cla2;
                int cla3id = ClassArtLoc.IdCla3;
                int idobjetoimpuesto = ClassArtLoc.IdObjetoImpuesto;

                decimal costo = Convert.ToDecimal(dr_compo["det_costom1"], mexico);
                decimal margen = Convert.ToDecimal(dr_compo["det_margen"], mexico);
                decimal descuentoporciento = Convert.ToDecimal(dr_compo["det_descuentoporciento"]);
                // The m2 flag and exchange rate are the receipt's stored values, not recomputed
                // from the article as in the quotation loaders.
                int vendereni2 = Convert.ToInt32(dr_compo["det_m2"]);
                decimal tipocambioi2 = Convert.ToDecimal(dr_compo["det_tipocambio"], mexico);
                string operacioni2 = ClassM2Loc.Operacion;

                // These discount columns go straight through Convert, so a DBNull in any of them
                // throws.
                decimal detadescuento = Convert.ToDecimal(dr_compo["det_descuento"], mexico);
                decimal detadescuentounitario = Convert.ToDecimal(dr_compo["det_descuentounitario"], mexico);
                decimal detadescuentoimporte = Convert.ToDecimal(dr_compo["det_descuentoimporte"], mexico);
                decimal detadescuentoimporteunitario = Convert.ToDecimal(dr_compo["det_descuentoimporteunitario"], mexico);
                decimal detadescuentom1 = Convert.ToDecimal(dr_compo["det_descuentom1"], mexico);
                decimal detadescuentounitariom1 = Convert.ToDecimal(dr_compo["det_descuentounitariom1"], mexico);
                decimal detadescuentoimportem1 = Convert.ToDecimal(dr_compo["det_descuentoimportem1"], mexico);
                decimal detadescuentoimporteunitariom1 = Convert.ToDecimal(dr_compo["det_descuentoimporteunitariom1"], mexico);
                decimal detadescuentom2 = Convert.ToDecimal(dr_compo["det_descuentom2"], mexico);
                decimal detadescuentounitariom2 = Convert.ToDecimal(dr_compo["det_descuentounitariom2"], mexico);
                decimal detadescuentoimportem2 = Convert.ToDecimal(dr_compo["det_descuentoimportem2"], mexico);
                decimal detadescuentoimporteunitariom2 = Convert.ToDecimal(dr_compo["det_descuentoimporteunitariom2"], mexico);
                int tipoprecioxmayoreo = Convert.ToInt32(dr_compo["det_tipopreciomayoreo"]);
                int cortesia = 0;

                int ctd_idvendedor = 0;
                int ctd_idtipoprecio = 0;
                int ctd_preciocon_impuestos = 0;
                int ctd_cdtipob = 0;
                int idescalaprecio = idescala;
                string desceprecio = ClassEscPreLoc.Nombre;
                decimal ctd_cantidadALMACEN;              // cantidad a sacar de almacen general
                decimal ctd_cantidadALMACENESPECIAL;      // cantidad a sacar de almacen especial

                int envaseint = ClassArtLoc.EnvaseInt;
                int atributo_pesado = (ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0);
                int atributo_lotes = (ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0);
                int atributo_recetamedica = (ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0);

                GetSepararEspecial(idart, cantidad, out ctd_cantidadALMACEN, out ctd_cantidadALMACENESPECIAL);

                /// extras
                int idpos = Convert.ToInt32(dr_compo["det_posicion"]);
                int detaidtemp = Convert.ToInt32(dr_compo["det_idtemp"]);
                // Taxes are passed under the new detail id and the receipt line's det_idtemp
                // before the insert, in the same order as the quotation path.
                SetImpuestosPosicionRecibo(iddetalle, detaidtemp, dtDetImpuestos);
                /// fin extras

                // codigo_descripcion_precio_unidad_cantidad_valor
                ClassTicTempLoc.IngresarDetalleTempDesc(iddetalle, idtempdet, // slug - temps
                    detasubpos, repara, idrepaturno, aparaticketsup, idrepara2, idinnegeneral, posiciontic, // subs
                    codigo, codigoalterno, codigooriginal, detaartdescri, cantidad, cantidad2, idarticulo, // Articulo / cantidades
                    precio,  unidad, unidad2, umclave, claveprodserv, // COD_DESCRIPCION_PRECIO_CANTIDAD_IDALMACEN_STOCK_StockDisp_MARCA_UNIMA_SCLAV_CVESAT_DESTALLA
                    marcaid, marcanom, cla1id, cla1nom, cla2id, cla2nom, cla3id, // claves
                    costo, margen, descuentoporciento, vendereni2, tipocambioi2, operacioni2,
                    detadescuento, detadescuentounitario, detadescuentoimporte, 
                    detadescuentoimporteunitario, detadescuentom1, detadescuentounitariom1, 
                    detadescuentoimportem1, detadescuentoimporteunitariom1, 
                    detadescuentom2, detadescuentounitariom2, 
                    detadescuentoimportem2, detadescuentoimporteunitariom2,
                    ctd_idvendedor, ctd_idtipoprecio, // cada uno
                    idescala, desceprecio, cortesia, envaseint, // claves
                    atributo_pesado, ctd_preciocon_impuestos, ctd_cdtipob,
                    atributo_lotes, atributo_recetamedica, idtalla,
                    idobjetoimpuesto, // cda uno
                    _idalmacenventa, _idalmacenespecial, ctd_cantidadALMACEN, ctd_cantidadALMACENESPECIAL, // almacenes
                    tipoprecioxmayoreo);
                // The insert above passes idtalla where the quotation loaders pass
                // ctd_cddesglosado. Courtesy and the row total then follow as in those loaders.
                SetCortesia(idart, iddetalle);
                ClassTicTempLoc.CalcularTotalRenglon(iddetalle,
                    _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);

                // Cargar Variantes
                string filtro = "det_posicion = " + idpos.ToString() + " AND det_subposicion > 1";
                string sort = "det_subposicion ASC";
                DataRow[] variantes = dtDetalle.Select(filtro, sort);
                CargarReciboVariantes(idtempdet, variantes, dtDetImpuestos);
            }
        }
    }
}
