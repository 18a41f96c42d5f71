/*
 * Loads lines from an earlier document into this point-of-sale form's temporary ticket detail, and
 * opens the dialogs that change a selected line's discount. The source can be a quotation, a
 * customer order of either kind, a saved article template, or prior receipts. Each Seleccionar
 * method opens a modal picker, reads the choice back from the static claseTemporalv, reloads the
 * customer into the form's fields and hands the detail table to a matching Ingresar method. Each
 * Ingresar method walks the rows, rebuilds the form-level article, attribute and price-scale
 * objects for that row, reserves a new temp detail id, records the tax positions, inserts the
 * line, applies courtesy handling and totals the line, then calls Totales(-1) once after the loop.
 * The discount methods check a permission or ask for a password, pass the selected grid row's
 * stored values to a modal, and recalculate only when the shared _Respuesta flag comes back true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVTouch : Form
    {
        /// <summary>
        /// Copies each quotation detail row into the temp ticket and keeps the quotation's own
        /// cost, margin, discount set and price type, read from the cotd_ columns instead of the
        /// article catalog. dtImpuestos holds the quotation's taxes and is matched to each row
        /// through cotd_idtemp. With an empty dtDetalle the loop does nothing, but Totales(-1)
        /// still runs.
        /// </summary>
        private void IngresarDetalleCotizacion(DataTable dtDetalle, DataTable dtImpuestos)
        {
            foreach (DataRow dr in dtDetalle.Rows)
            {
                // Convert.ToInt32 throws on DBNull, so a null id in any row stops the load
                // partway, and the rows before it stay inserted.
                int idart = Convert.ToInt32(dr["cotd_idarticulo"]);
                int idescapre = Convert.ToInt32(dr["cotd_idescalaprecio"]);
                int idsucursal = Convert.ToInt32(dr["cotd_idsucursal"]);
                // The article check runs before the three local objects below are built from the
                // same id.
                ValidarExisteArticulo(idart);
                // ClassArtLoc, ClassAtriLoc and ClassEscPreLoc are form-level fields that are
                // overwritten on every row, so after the loop they describe the last row's
                // article. The branch here comes from the quotation row, not from _idsuco as in
                // the order paths.
                ClassArtLoc = new claseArticulosaLocal(idart, idsucursal, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(idart);
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescapre);
                int idordentemp = Convert.ToInt32(dr["cotd_idcotizacion"]);
                int id_Sucursal = idsucursal;
                int escalaprecio_Id = idescapre;
                int articulo_Id = idart;
                string escalaprecio_Desc = ClassEscPreLoc.Nombre;
                String cticketdet_Remisiondetalleart_Codigo = ClassArtLoc.Codigo;
                string cticketdet_Remisiondetalleart_CodAlterno = ClassArtLoc.CodigoAlterno;
                // The provider-code slot receives the same ClassArtLoc.Codigo value as the main
                // code.
                string cticketdet_Remisiondetalleart_Codprov = ClassArtLoc.Codigo;
                int cticketdet_RemisiondetalleartCantuni_Id = ClassArtLoc.EnvaseInt;//cantiunidad
                decimal cticketdet_Remisiondetalleartpreciom1_Precio = ClassArtLoc.PrecioM1;//preciom1
                string cticketdet_Remisiondetalleartum_Codigo = ClassArtLoc.UmVimpre;// unidadmedida1
                string cticketdet_Remisiondetalleartum_Codigo2 = ClassArtLoc.UmVimpre2;// unidadmedida2
                string cticketdet_Remisiondetalleartum_Clave = ClassArtLoc.UmVclave;// unidadmedidaclave
                string cticketdet_Remisiondetalleartpsat_Codigo = ClassArtLoc.CatClaveProdServ;// clasificacionsat
                int cticketdet_Remisiondetalleartmarcas_Id = ClassArtLoc.IdMarca;
                string cticketdet_Remisiondetalleartmarcas_Desc = ClassArtLoc.Marca;
                int cticketdet_Remisiondetalleartcla1_Id = ClassArtLoc.IdCla1;
                string cticketdet_Remisiondetalleartcla1_Desc = ClassArtLoc.Cla1;
                int cticketdet_Remisiondetalleartcla2_Id = ClassArtLoc.IdCla2;
                string cticketdet_Remisiondetalleartcla2_Desc = ClassArtLoc.Cla2;
                int cticketdet_Remisiondetalleartcla3_Id = ClassArtLoc.IdCla3;
                int cticketdet_Remisiondetalleartobimp_Id = ClassArtLoc.IdObjetoImpuesto;//objimp
                // Only articles flagged VenderEnM2 carry their own VenderEnM2Int and exchange
                // rate. For any other article idm2if is 0 and tcm2if falls back to the form's
                // _tipocambioventa.
                int idm2if = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
                decimal tcm2if = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
                // The operation comes from the form-level ClassM2Loc, so every row in one load
                // gets the same value.
                string m2operacion2 = ClassM2Loc.Operacion;
                // Quantities and amounts are converted with the mexico format provider, so the
                // decimal separator of text values is read by that culture rather than by the
                // machine's culture.
                decimal cantidaduni = Convert.ToDecimal(dr["cotd_cantidad"], mexico);
                decimal cantidaduni2 = Convert.ToDecimal(dr["cotd_cantidad2"], mexico);
                decimal cticketdet_Costom1 = Convert.ToDecimal(dr["cotd_costom1"], mexico);
                decimal cticketdet_referenciaporciento = Convert.ToDecimal(dr["cotd_descuentoporciento"], mexico);
                decimal cticketdet_margen = Convert.ToDecimal(dr["cotd_margen"], mexico);
                string cticketdet_Descripcion = dr["cotd_descripcion"].ToString();
                // The twelve discount values are read as text through ClassAb.Dec0, not through
                // Convert like the quantities above. They come in three groups (base, m1, m2),
                // each holding percent, unit percent, amount and unit amount, and they are passed
                // to IngresarDetalleTempDesc in that same group order.
                decimal cticketdet_DescuentoP = ClassAb.Dec0(dr["cotd_descuento"].ToString());
                decimal cticketdet_DescuentoPU = ClassAb.Dec0(dr["cotd_descuentounitario"].ToString());
                decimal cticketdet_DescuentoI = ClassAb.Dec0(dr["cotd_descuentoimporte"].ToString());
                decimal cticketdet_DescuentoIU = ClassAb.Dec0(dr["cotd_descuentoimporteunitario"].ToString());
                decimal cticketdet_Descuentom1 = ClassAb.Dec0(dr["cotd_descuentom1"].ToString());
                decimal cticketdet_DescuentoPUm1 = ClassAb.Dec0(dr["cotd_descuentounitariom1"].ToString());
                decimal cticketdet_DescuentoIm1 = ClassAb.Dec0(dr["cotd_descuentoimportem1"].ToString());
                decimal cticketdet_DescuentoIUm1 = ClassAb.Dec0(dr["cotd_descuentoimporteunitariom1"].ToString());
                decimal cticketdet_Descuentom2 = ClassAb.Dec0(dr["cotd_descuentom2"].ToString());
                decimal cticketdet_DescuentoPUm2 = ClassAb.Dec0(dr["cotd_descuentounitariom2"].ToString());
                decimal cticketdet_DescuentoIm2 = ClassAb.Dec0(dr["cotd_descuentoimportem2"].ToString());
                decimal cticketdet_DescuentoIUm2 = ClassAb.Dec0(dr["cotd_descuentoimporteunitariom2"].ToString());
                // The quotation's price type (cotd_tipopreciomayoreo) travels as the last argument
                // of IngresarDetalleTempDesc.
                int cticketdet_TipoPrecio = Convert.ToInt32(dr["cotd_tipopreciomayoreo"]);
                int cticketdetlc = 0; //cListaCarac1 = 0 No 1 Si
                // Each of these three flags is 1 only when the article's Atributos contains the
                // matching key ("pesado", "lotes", "recetamedica"), and 0 otherwise.
                int cticketdet_Remisiondetalle_Pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                int cticketdet_Remisiondetalle_Lote = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
                int cticketdet_Remisiondetalle_RecetaMedica = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
                int cticketdet_CanastaBasica = 0; //BC
                int cticketdet_Cortesia = 0; //CC
                int cticketdet_OrdenServicio = 0; //OS
                int cticketdet_OrdenTrabajo = 0; //OT
                int cticketdet_Facturado = 0; //FF
                decimal cticketdet_Cantidad_E = 0;
                decimal cticketdet_Cantidad2_E = 0;
                // GetSepararEspecial splits the row quantity into the two out values. These are
                // passed along with _idalmacenespecial, next to the normal quantities and
                // _idalmacenventa.
                GetSepararEspecial(articulo_Id, cantidaduni, out cticketdet_Cantidad_E, out cticketdet_Cantidad2_E);
                // The new id is read before the taxes are stored so that the tax rows and the
                // detail line share one key. idrenglon is set to the same value.
                int cticketdet_Id = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int idrenglon = cticketdet_Id;
                int cticketdet_Trasladado = 1;
                int cticketdet_ImpuestoRetenido = 0;
                int cticketdet_DescuentoEspecial = 0;
                int cticketdet_nomodificarext = 0; //MX
                int cticketdet_EsAmbos = 0;
                int cticketdet_Eskit = 0;
                int cticketdet_linea = 1;
                // cotd_idtemp is the quotation line's key inside dtImpuestos. The matching taxes
                // are stored under the new cticketdet_Id before the line itself is inserted.
                int idtemp = Convert.ToInt32(dr["cotd_idtemp"]);
                SetImpuestosPosicionCoti(cticketdet_Id, idtemp, dtImpuestos);
                // Unlike the order and template paths, this insert call accepts the discount
                // fields. Arguments are positional and many share type int or decimal, so swapping
                // two of them still compiles and only shows up as wrong data.
                ClassTicTempLoc.IngresarDetalleTempDesc(
                        cticketdet_Id,
                        idrenglon,
                        cticketdet_Trasladado,
                        cticketdet_ImpuestoRetenido,
                        cticketdet_DescuentoEspecial,
                        cticketdet_nomodificarext,
                        cticketdet_EsAmbos,
                        cticketdet_Eskit,
                        cticketdet_linea,
                        cticketdet_Remisiondetalleart_Codigo,
                        cticketdet_Remisiondetalleart_CodAlterno,
                        cticketdet_Remisiondetalleart_Codprov,
                        cticketdet_Descripcion,
                        cantidaduni,
                        cantidaduni2,
                        articulo_Id,
                        cticketdet_Remisiondetalleartpreciom1_Precio,
                        cticketdet_Remisiondetalleartum_Codigo,
                        cticketdet_Remisiondetalleartum_Codigo2,
                        cticketdet_Remisiondetalleartum_Clave,
                        cticketdet_Remisiondetalleartpsat_Codigo,
                        cticketdet_Remisiondetalleartmarcas_Id,
                        cticketdet_Remisiondetalleartmarcas_Desc,
                        cticketdet_Remisiondetalleartcla1_Id,
                        cticketdet_Remisiondetalleartcla1_Desc,
                        cticketdet_Remisiondetalleartcla2_Id,
                        cticketdet_Remisiondetalleartcla2_Desc,
                        cticketdet_Remisiondetalleartcla3_Id,
                        cticketdet_Costom1,
                        cticketdet_margen,
                        cticketdet_referenciaporciento,
                        idm2if,
                        tcm2if,
                        m2operacion2,
                        cticketdet_DescuentoP,
                        cticketdet_DescuentoPU,
                        cticketdet_DescuentoI,
                        cticketdet_DescuentoIU,
                        cticketdet_Descuentom1,
                        cticketdet_DescuentoPUm1,
                        cticketdet_DescuentoIm1,
                        cticketdet_DescuentoIUm1,
                        cticketdet_Descuentom2,
                        cticketdet_DescuentoPUm2,
                        cticketdet_DescuentoIm2,
                        cticketdet_DescuentoIUm2,
                        cticketdet_OrdenTrabajo,
                        cticketdet_Facturado,
                        escalaprecio_Id,
                        escalaprecio_Desc,
                        cticketdetlc,
                        cticketdet_RemisiondetalleartCantuni_Id,
                        cticketdet_Remisiondetalle_Pesado,
                        cticketdet_Cortesia,
                        cticketdet_OrdenServicio,
                        cticketdet_Remisiondetalle_Lote,
                        cticketdet_Remisiondetalle_RecetaMedica,
                        cticketdet_CanastaBasica,
                        cticketdet_Remisiondetalleartobimp_Id,
                        _idalmacenventa,
                        _idalmacenespecial,
                        cticketdet_Cantidad_E,
                        cticketdet_Cantidad2_E,
                        cticketdet_TipoPrecio
                        );
                // SetCortesia and CalcularTotalRenglon both work on the id of the line just
                // inserted, so they must follow the insert. The row total uses the current
                // customer's tax-retention setting, the m2 operation and the promotions flag.
                SetCortesia(articulo_Id, cticketdet_Id);
                ClassTicTempLoc.CalcularTotalRenglon(
                    cticketdet_Id,
                    _idsuco,
                    _idtero,
                    ClassCteLoc.RetenerImpuestos,
                    ClassM2Loc.Operacion,
                    ClassAmbVenLoc.ActivarPromociones
                );
            }
            // The overall totals are refreshed once after every row is in, rather than once per
            // row.
            Totales(-1);
        }

        /// <summary>
        /// Runs three checks in sequence and stops at the first failure: a valid customer, a
        /// selected cell in dgvDetalle, then the "nubedb"/"NUBE" SQL connection. Only the grid
        /// check raises its own alert in this method.
        /// </summary>
        private bool ValidarCotizarVenta()
        {
            bool sePuede = ValidarCliente();
            if (sePuede)
            {
                sePuede = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
                if (!sePuede)
                {
                    ClassAv.Alerta(TipoAlerta.Amarilla, "COTIZAR", "SELECCIONAR ARTICULOS");
                }
            }
            if (sePuede)
            {
                // The connection is tested only after the customer and the selection pass, so a
                // missing selection never reaches the server check.
                sePuede = ClassC.ValidConnectionSql("nubedb", "NUBE", true);
            }
            return sePuede;
        }

        /// <summary>
        /// Requires the "nubedb"/"NUBE" master connection, lets the user pick a customer order in
        /// frmPedidosDeClientes, then replaces the current customer with the order's customer and
        /// appends the order lines to the ticket.
        /// </summary>
        private void SeleccionarPedidoDeCte()
        {
            bool sePuede = ClassC.ValidConnectionMaster("nubedb", "NUBE", true);
            if (sePuede)
            {
                using (frmPedidosDeClientes frm = new frmPedidosDeClientes())
                {
                    // In selection mode the picker reports its result through the static
                    // claseTemporalv and not through a return value.
                    frm.Seleccionar = true;
                    frm.ShowDialog();
                }
                // Both a selection and a positive order id are required. A cancelled or empty pick
                // skips straight to the focus call.
                sePuede = claseTemporalv.Seleccionado && claseTemporalv.IdPedido > 0;
            }
            if (sePuede)
            {
                // The order header supplies the customer and the detail table supplies the lines.
                // The load continues only if the customer id is positive and the table has rows.
                clasePedidosClientes ClassP = new clasePedidosClientes(claseTemporalv.IdPedido);
                DataTable dt = ClassP.LeerDetallePedido(claseTemporalv.IdPedido);
                sePuede = ClassP.IdCliente > 0 && ClassAb.DatatableWhithRows(dt);
                if (sePuede)
                {
                    // ClassCteLoc is replaced before the lines are inserted because each line's
                    // total reads ClassCteLoc.RetenerImpuestos. Loading the customer after the
                    // lines would total them with the previous customer's setting.
                    _idcliente = ClassP.IdCliente;
                    _cliente = ClassP.Cliente;
                    ClassCteLoc = new claseClientesaLocal(_idcliente);
                    // The customer's favourite address id is read here and then loaded by
                    // CargarDireccion.
                    _iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
                    ValidarExisteCliente(_idcliente);
                    CargarDireccion(_iddireccion);
                    txtCliente.Text = _cliente;
                    IngresarDetallePedido(dt);
                    CargarClienteInfoExtra();
                }
                else
                {
                    ClassAv.Alerta(TipoAlerta.Amarilla, "PEDIDOS", "PEDIDO NO LEIDO");
                }
            }
            // Focus returns to the code entry on every path, including a cancelled pick and a
            // failed read.
            FocusNumeroCodigo();
        }

        /// <summary>
        /// Inserts customer-order lines at catalog values. The price scale is fixed to 1, the
        /// branch is _idsuco, cost and margin come from the article, taxes are read for the article
        /// at _idsuco, and no discounts are passed.
        /// </summary>
        private void IngresarDetallePedido(DataTable dtDetalle)
        {
            // These two values are set once outside the loop and stay 0 for every row.
            int cticketdetEs_Ambos = 0;
            int cticketdetEs_kit = 0;
            foreach (DataRow dr in dtDetalle.Rows)
            {
                // Every order line gets price scale 1, whatever scale the order may have held.
                int idescapre = 1;
                int idart = Convert.ToInt32(dr["pedd_idarticulo"]);
                ValidarExisteArticulo(idart);
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescapre);
                ClassArtLoc = new claseArticulosaLocal(idart, _idsuco, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(idart);
                int escalaprecio_Id = idescapre;
                int articulo_Id = idart;
                string escalaprecio_Desc = ClassEscPreLoc.Nombre;
                String cticketdet_Remisiondetalleart_Codigo = ClassArtLoc.Codigo;
                string cticketdet_Remisiondetalleart_CodAlterno = ClassArtLoc.CodigoAlterno;
                string cticketdet_Remisiondetalleart_Codprov = ClassArtLoc.Codigo;
                // Cost is taken from the article catalog at _idsuco, not from the order row.
                decimal cticketdet_Costom1 = ClassArtLoc.CostoUnidadM1;
                int cticketdet_Remisiondetalleartcantuni_Id = ClassArtLoc.EnvaseInt;//cantiunidad
                decimal cticketdet_Remisiondetalleartpreciom1_Precio = ClassArtLoc.PrecioM1;
                string cticketdet_Remisiondetalleartum_Codigo = ClassArtLoc.UmVimpre;// unidadmedida1
                string cticketdet_Remisiondetalleartum_Codigo2 = ClassArtLoc.UmVimpre2;// unidadmedida2
                string cticketdet_Remisiondetalleartum_Clave = ClassArtLoc.UmVclave;// unidadmedidaclave
                string cticketdet_Remisiondetalleartpsat_Codigo = ClassArtLoc.CatClaveProdServ;// clasificacionsat
                int cticketdet_Remisiondetalleartmarcas_Id = ClassArtLoc.IdMarca;
                string cticketdet_Remisiondetalleartmarcas_Desc = ClassArtLoc.Marca;
                int cticketdet_Remisiondetalleartcla1_Id = ClassArtLoc.IdCla1;
                string cticketdet_Remisiondetalleartcla1_Desc = ClassArtLoc.Cla1;
                int cticketdet_Remisiondetalleartcla2_Id = ClassArtLoc.IdCla2;
                string cticketdet_Remisiondetalleartcla2_Desc = ClassArtLoc.Cla2;
                int cticketdet_Remisiondetalleartcla3_Id = ClassArtLoc.IdCla3;
                int cticketdet_Remisiondetalleartobimp_Id = ClassArtLoc.IdObjetoImpuesto;//objimp
                int idm2if = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
                decimal tcm2if = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
                string m2operacion2 = ClassM2Loc.Operacion;
                // Both quantities come from the order row and are parsed with the mexico format
                // provider.
                decimal cantidaduni = Convert.ToDecimal(dr["pedd_cantidad"], mexico);
                decimal cantidaduni2 = Convert.ToDecimal(dr["pedd_cantidad2"], mexico);
                // Margin is the article's catalog margin, so the line price follows the current
                // catalog.
                decimal cticketdet_margen = ClassArtLoc.Margen;
                // The description is the art_nombre column of the order detail, not
                // ClassArtLoc.Nombre.
                string cticketdet_Descripcion = dr["art_nombre"].ToString();
                int cticketdetlc = 0; //cListaCarac1 = 0 No 1 Si
                int cticketdet_Remisiondetalle_Pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                int cticketdet_Remisiondetalle_Lote = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
                int cticketdet_Remisiondetalle_RecetaMedica = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
                int cticketdet_CanastaBasica = 0; //BC
                int cticketdet_Cortesia = 0; //CC
                int cticketdet_OrdenServicio = 0; //OS
                int cticketdet_Id = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int idrenglon = cticketdet_Id;
                int cticketdet_Trasladado = 1;
                int cticketdet_ImpuestoRetenido = 0;
                int cticketdet_DescuentoEspecial = 0;
                int cticketdet_nomodificarext = 0; //MX
                int cticketdet_EsAmbos = 0;
                int cticketdet_Eskit = 0;
                int cticketdet_linea = 1;
                // The tax position passed to the insert is always 0 in this path.
                int imppos = 0;
                decimal cticketdet_Cantidad_E = 0;
                decimal cticketdet_Cantidad2_E = 0;
                GetSepararEspecial(articulo_Id, cantidaduni, out cticketdet_Cantidad_E, out cticketdet_Cantidad2_E);
                // Taxes are read from the article setup for the current branch and stored under
                // the new line id before the insert.
                DataTable dtImp = ClassImpueLoc.LeerArticulosImpuestos(articulo_Id, _idsuco);
                SetImpuestosPosicion(cticketdet_Id, dtImp);
                ClassTicTempLoc.IngresarDetalleTemp(
                    cticketdet_Id,
                    idrenglon,
                    cticketdet_Trasladado,
                    cticketdet_ImpuestoRetenido,
                    cticketdet_DescuentoEspecial,
                    cticketdet_nomodificarext,
                    cticketdet_EsAmbos,
                    cticketdet_Eskit,
                    cticketdet_linea,
                    cticketdet_Remisiondetalleart_Codigo,
                    cticketdet_Remisiondetalleart_CodAlterno,
                    cticketdet_Remisiondetalleart_Codprov,
                    cticketdet_Descripcion,
                    cantidaduni,
                    cantidaduni2,
                    articulo_Id,
                    cticketdet_Remisiondetalleartpreciom1_Precio,
                    cticketdet_Remisiondetalleartum_Codigo,
                    cticketdet_Remisiondetalleartum_Codigo2,
                    cticketdet_Remisiondetalleartum_Clave,
                    cticketdet_Remisiondetalleartpsat_Codigo,
                    cticketdet_Remisiondetalleartmarcas_Id,
                    cticketdet_Remisiondetalleartmarcas_Desc,
                    cticketdet_Remisiondetalleartcla1_Id,
                    cticketdet_Remisiondetalleartcla1_Desc,
                    cticketdet_Remisiondetalleartcla2_Id,
                    cticketdet_Remisiondetalleartcla2_Desc,
                    cticketdet_Remisiondetalleartcla3_Id,
                    cticketdet_Costom1,
                    cticketdet_margen,
                    idm2if,
                    tcm2if,
                    m2operacion2,
                    cticketdetEs_Ambos,
                    cticketdetEs_kit,
                    escalaprecio_Id,
                    escalaprecio_Desc,
                    cticketdetlc,
                    cticketdet_Remisiondetalleartcantuni_Id,
                    cticketdet_Remisiondetalle_Pesado,
                    cticketdet_CanastaBasica,
                    cticketdet_Cortesia,
                    cticketdet_Remisiondetalle_Lote,
                    cticketdet_Remisiondetalle_RecetaMedica,
                    cticketdet_OrdenServicio,
                    cticketdet_Remisiondetalleartobimp_Id,
                    _idalmacenventa,
                    _idalmacenespecial,
                    cticketdet_Cantidad_E,
                    cticketdet_Cantidad2_E,
                    imppos
                );
                // Same order as in the quotation path: insert, then courtesy, then row total, all
                // keyed by cticketdet_Id.
                SetCortesia(articulo_Id, cticketdet_Id);
                ClassTicTempLoc.CalcularTotalRenglon(
                    cticketdet_Id,
                    _idsuco,
                    _idtero,
                    ClassCteLoc.RetenerImpuestos,
                    ClassM2Loc.Operacion,
                    ClassAmbVenLoc.ActivarPromociones
                );
            }
            // Totals are refreshed once after all order lines are inserted.
            Totales(-1);
        }

        /// <summary>
        /// Same flow as SeleccionarPedidoDeCte, but for the basic customer orders. It uses
        /// frmPedidosCteBasico, whose selection flag is _Seleccionar, and clasePedidosCteBasico,
        /// which reads both header and detail with the current branch _idsuco.
        /// </summary>
        private void SeleccionarPedidoCteBasico()
        {
            bool sePuede = ClassC.ValidConnectionMaster("nubedb", "NUBE", true);
            if (sePuede)
            {
                using (frmPedidosCteBasico frm = new frmPedidosCteBasico())
                {
                    frm._Seleccionar = true;
                    frm.ShowDialog();
                }
                // Both a selection and a positive order id are needed before anything is read.
                sePuede = claseTemporalv.Seleccionado && claseTemporalv.IdPedido > 0;
            }
            if (sePuede)
            {
                // The branch is passed to both the constructor and LeerDetallePedido, so only that
                // branch's order data is used.
                clasePedidosCteBasico ClassP = new clasePedidosCteBasico(claseTemporalv.IdPedido, _idsuco);
                DataTable dt = ClassP.LeerDetallePedido(claseTemporalv.IdPedido, _idsuco);
                sePuede = ClassP.IdCliente > 0 && ClassAb.DatatableWhithRows(dt);
                if (sePuede)
                {
                    _idcliente = ClassP.IdCliente;
                    _cliente = ClassP.Cliente;
                    // The customer object is replaced before the lines are inserted because each
                    // line's total reads ClassCteLoc.RetenerImpuestos.
                    ClassCteLoc = new claseClientesaLocal(_idcliente);
                    _iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
                    ValidarExisteCliente(_idcliente);
                    CargarDireccion(_iddireccion);
                    txtCliente.Text = _cliente;
                    IngresarDetallePedidoCteBasico(dt);
                    CargarClienteInfoExtra();
                }
                else
                {
                    ClassAv.Alerta(TipoAlerta.Amarilla, "PEDIDOS", "PEDIDO NO LEIDO");
                }
            }
            // Focus returns to the code entry whether or not the order loaded.
            FocusNumeroCodigo();
        }

        /// <summary>
        /// Inserts basic-order lines. These carry a sale price (pcbd_precio), which enters the
        /// ticket only as a margin computed from that price, the catalog cost and the article's
        /// taxes. The price scale is fixed to 1.
        /// </summary>
        private void IngresarDetallePedidoCteBasico(DataTable dtDetalle)
        {
            foreach (DataRow dr in dtDetalle.Rows)
            {
                int idescapre = 1;
                int idart = Convert.ToInt32(dr["pcbd_idarticulo"]);
                // The article is loaded for the branch on the row, but its taxes below are read
                // for _idsuco.
                int idsucursal = Convert.ToInt32(dr["pcbd_idsucursal"]);
                ValidarExisteArticulo(idart);
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescapre);
                ClassArtLoc = new claseArticulosaLocal(idart, idsucursal, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(idart);
                int escalaprecio_Id = idescapre;
                int articulo_Id = idart;
                string escalaprecio_Desc = ClassEscPreLoc.Nombre;
                String cticketdet_Remisiondetalleart_Codigo = ClassArtLoc.Codigo;
                string cticketdet_Remisiondetalleart_CodAlterno = ClassArtLoc.CodigoAlterno;
                string cticketdet_Remisiondetalleart_Codprov = ClassArtLoc.Codigo;
                // Cost comes from the catalog article at the row's branch. It is the cost side of
                // the margin computed below.
                decimal cticketdet_Costom1 = ClassArtLoc.CostoUnidadM1;
                int cticketdet_Remisiondetalleartcantuni_Id = ClassArtLoc.EnvaseInt;//cantiunidad
                decimal cticketdet_Remisiondetalleartpreciom1_Precio = ClassArtLoc.PrecioM1;
                string cticketdet_Remisiondetalleartum_Codigo = ClassArtLoc.UmVimpre;// unidadmedida1
                string cticketdet_Remisiondetalleartum_Codigo2 = ClassArtLoc.UmVimpre2;// unidadmedida2
                string cticketdet_Remisiondetalleartum_Clave = ClassArtLoc.UmVclave;// unidadmedidaclave
                string cticketdet_Remisiondetalleartpsat_Codigo = ClassArtLoc.CatClaveProdServ;// clasificacionsat
                int cticketdet_Remisiondetalleartmarcas_Id = ClassArtLoc.IdMarca;
                string cticketdet_Remisiondetalleartmarcas_Desc = ClassArtLoc.Marca;
                int cticketdet_Remisiondetalleartcla1_Id = ClassArtLoc.IdCla1;
                string cticketdet_Remisiondetalleartcla1_Desc = ClassArtLoc.Cla1;
                int cticketdet_Remisiondetalleartcla2_Id = ClassArtLoc.IdCla2;
                string cticketdet_Remisiondetalleartcla2_Desc = ClassArtLoc.Cla2;
                int cticketdet_Remisiondetalleartcla3_Id = ClassArtLoc.IdCla3;
                int cticketdet_Remisiondetalleartobimp_Id = ClassArtLoc.IdObjetoImpuesto;//objimp
                int idm2if = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
                decimal tcm2if = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
                string m2operacion2 = ClassM2Loc.Operacion;
                decimal cantidaduni = Convert.ToDecimal(dr["pcbd_cantidad"], mexico);
                decimal cantidaduni2 = Convert.ToDecimal(dr["pcbd_cantidad2"], mexico);
                // The order's price is read only to derive the margin. It is not passed to the
                // insert call itself.
                decimal cticketdet_precio = Convert.ToDecimal(dr["pcbd_precio"], mexico);
                string cticketdet_Descripcion = dr["art_nombre"].ToString();
                // The tax table is read before the margin because GetMargen takes it as input. The
                // same table is reused for SetImpuestosPosicion, so each row reads it only once.
                DataTable dtImp = ClassImpueLoc.LeerArticulosImpuestos(articulo_Id, _idsuco);
                // ClassAb.GetMargen turns price, cost and taxes into the margin stored on the
                // line, so a change in cost or taxes changes the margin given to the insert.
                decimal cticketdet_margen = ClassAb.GetMargen(cticketdet_precio, cticketdet_Costom1, dtImp);
                int cticketdetlc = 0; //cListaCarac1 = 0 No 1 Si
                int cticketdet_Remisiondetalle_Pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                int cticketdet_Lote = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
                int cticketdet_RecetaMedica = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
                int cticketdet_CanastaBasica = 0; //BC
                int cticketdet_Cortesia = 0; //CC
                int cticketdet_OrdenServicio = 0; //OS
                int cticketdet_Id = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int idrenglon = cticketdet_Id;
                int cticketdet_Trasladado = 1;
                int cticketdet_ImpuestoRetenido = 0;
                int cticketdet_DescuentoEspecial = 0;
                int cticketdet_nomodificarext = 0; //MX
                int cticketdet_EsAmbos = 0;
                int cticketdet_Eskit = 0;
                int cticketdet_linea = 1;
                // The tax position passed to the insert is 0 for every row.
                int imppos = 0;
                decimal cticketdet_Cantidad_E = 0;
                decimal cticketdet_Cantidad2_E = 0;
                GetSepararEspecial(articulo_Id, cantidaduni, out cticketdet_Cantidad_E, out cticketdet_Cantidad2_E);
                // Tax rows are stored under the new line id before the line is inserted.
                SetImpuestosPosicion(cticketdet_Id, dtImp);
                ClassTicTempLoc.IngresarDetalleTemp(
                    cticketdet_Id,
                    idrenglon,
                    cticketdet_Trasladado,
                    cticketdet_ImpuestoRetenido,
                    cticketdet_DescuentoEspecial,
                    cticketdet_nomodificarext,
                    cticketdet_EsAmbos,
                    cticketdet_Eskit,
                    cticketdet_linea,
                    cticketdet_Remisiondetalleart_Codigo,
                    cticketdet_Remisiondetalleart_CodAlterno,
                    cticketdet_Remisiondetalleart_Codprov,
                    cticketdet_Descripcion,
                    cantidaduni,
                    cantidaduni2,
                    articulo_Id,
                    cticketdet_Remisiondetalleartpreciom1_Precio,
                    cticketdet_Remisiondetalleartum_Codigo,
                    cticketdet_Remisiondetalleartum_Codigo2,
                    cticketdet_Remisiondetalleartum_Clave,
                    cticketdet_Remisiondetalleartpsat_Codigo,
                    cticketdet_Remisiondetalleartmarcas_Id,
                    cticketdet_Remisiondetalleartmarcas_Desc,
                    cticketdet_Remisiondetalleartcla1_Id,
                    cticketdet_Remisiondetalleartcla1_Desc,
                    cticketdet_Remisiondetalleartcla2_Id,
                    cticketdet_Remisiondetalleartcla2_Desc,
                    cticketdet_Remisiondetalleartcla3_Id,
                    cticketdet_Costom1,
                    cticketdet_margen,
                    idm2if,
                    tcm2if,
                    m2operacion2,
                    0,//cticketdetEs_Ambos,
                    0,//cticketdetEs_kit,
                    escalaprecio_Id,
                    escalaprecio_Desc,
                    cticketdetlc,
                    cticketdet_Remisiondetalleartcantuni_Id,
                    cticketdet_Remisiondetalle_Pesado,
                    cticketdet_CanastaBasica,
                    cticketdet_Cortesia,
                    cticketdet_Lote,
                    cticketdet_RecetaMedica,
                    cticketdet_OrdenServicio,
                    cticketdet_Remisiondetalleartobimp_Id,
                    _idalmacenventa,
                    _idalmacenespecial,
                    cticketdet_Cantidad_E,
                    cticketdet_Cantidad2_E,
                    imppos
                );
                // Courtesy handling and the row total run only after the insert, on the same id.
                SetCortesia(articulo_Id, cticketdet_Id);
                ClassTicTempLoc.CalcularTotalRenglon(
                    cticketdet_Id,
                    _idsuco,
                    _idtero,
                    ClassCteLoc.RetenerImpuestos,
                    ClassM2Loc.Operacion,
                    ClassAmbVenLoc.ActivarPromociones
                );
            }
            // Totals are refreshed once after every basic-order line is in.
            Totales(-1);
        }

        /// <summary>
        /// Lets the user pick a saved article template in frmArticulosPlantillas, then loads the
        /// template's customer and lines. Unlike the order paths, no connection check runs first
        /// and only Seleccionado is tested, not the id.
        /// </summary>
        private void SeleccionarPlantillas()
        {
            bool sePuede;
            using (frmArticulosPlantillas frm = new frmArticulosPlantillas())
            {
                frm.Seleccionar = true;
                frm.ShowDialog();
            }
            sePuede = claseTemporalv.Seleccionado;
            if (sePuede)
            {
                // ClassPlanLoc is a form-level field, so the picked template stays loaded after
                // this method returns.
                ClassPlanLoc = new claseArticulosPlantillasaLocal(claseTemporalv.IdPlantilla);
                DataTable dt = ClassPlanLoc.LeerArticuloFiltroDetalle(claseTemporalv.IdPlantilla);
                // The load continues only if the template names a customer with a positive id and
                // its detail table has rows. Otherwise the "PRECOTIZACION NO LEIDA" alert is
                // shown.
                sePuede = ClassPlanLoc.IdCliente > 0 && ClassAb.DatatableWhithRows(dt);
                if (sePuede)
                {
                    _idcliente = ClassPlanLoc.IdCliente;
                    _cliente = ClassPlanLoc.NombreCliente;
                    // The customer object is replaced before IngresarDetallePlantilla because each
                    // line's total reads ClassCteLoc.RetenerImpuestos.
                    ClassCteLoc = new claseClientesaLocal(_idcliente);
                    _iddireccion = ClassCteDirLoc.LeerIdFavorita(ClassPlanLoc.IdCliente);
                    txtCliente.Text = ClassPlanLoc.NombreCliente;
                    ValidarExisteCliente(_idcliente);
                    CargarDireccion(_iddireccion);
                    IngresarDetallePlantilla(dt);
                    CargarClienteInfoExtra();
                }
                else
                {
                    ClassAv.Alerta(TipoAlerta.Amarilla, "PRECOTIZACIONES", "PRECOTIZACION NO LEIDA");
                }
            }
            // Focus returns to the code entry on every path.
            FocusNumeroCodigo();
        }

        /// <summary>
        /// Inserts template lines at catalog values except for quantity and margin, which come from
        /// the template. The description is the catalog name, the second quantity is 0, the price
        /// scale is 1 and the branch is _idsuco.
        /// </summary>
        private void IngresarDetallePlantilla(DataTable dtDetalle)
        {
            foreach (DataRow dr in dtDetalle.Rows)
            {
                int idescapre = 1;
                int idart = Convert.ToInt32(dr["plad_idarticulo"]);
                ValidarExisteArticulo(idart);
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(idescapre);
                ClassArtLoc = new claseArticulosaLocal(idart, _idsuco, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(idart);
                int escalaprecio_Id = idescapre;
                int articulo_Id = idart;
                string escalaprecio_Desc = ClassEscPreLoc.Nombre;
                String cticketdet_Remisiondetalleart_Codigo = ClassArtLoc.Codigo;
                string cticketdet_Remisiondetalleart_CodAlterno = ClassArtLoc.CodigoAlterno;
                string cticketdet_Remisiondetalleart_Codprov = ClassArtLoc.Codigo;
                // Unlike the order paths, the description comes from ClassArtLoc.Nombre rather
                // than from a column of the detail table.
                string cticketdet_Descripcion = ClassArtLoc.Nombre;
                decimal cticketdet_Costom1 = ClassArtLoc.CostoUnidadM1;
                int cticketdet_Remisiondetalleartcantuni_Id = ClassArtLoc.EnvaseInt;//cantiunidad
                decimal cticketdet_Remisiondetalleartpreciom1_Precio = ClassArtLoc.PrecioM1;
                string cticketdet_Remisiondetalleartum_Codigo = ClassArtLoc.UmVimpre;// unidadmedida1
                string cticketdet_Remisiondetalleartum_Codigo2 = ClassArtLoc.UmVimpre2;// unidadmedida2
                string cticketdet_Remisiondetalleartum_Clave = ClassArtLoc.UmVclave;// unidadmedidaclave
                string cticketdet_Remisiondetalleartpsat_Codigo = ClassArtLoc.CatClaveProdServ;// clasificacionsat
                int cticketdet_Remisiondetalleartmarcas_Id = ClassArtLoc.IdMarca;
                string cticketdet_Remisiondetalleartmarcas_Desc = ClassArtLoc.Marca;
                int cticketdet_Remisiondetalleartcla1_Id = ClassArtLoc.IdCla1;
                string cticketdet_Remisiondetalleartcla1_Desc = ClassArtLoc.Cla1;
                int cticketdet_Remisiondetalleartcla2_Id = ClassArtLoc.IdCla2;
                string cticketdet_Remisiondetalleartcla2_Desc = ClassArtLoc.Cla2;
                int cticketdet_Remisiondetalleartcla3_Id = ClassArtLoc.IdCla3;
                int cticketdet_Remisiondetalleartobimp_Id = ClassArtLoc.IdObjetoImpuesto;//objimp
                int idm2if = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
                decimal tcm2if = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
                string m2operacion2 = ClassM2Loc.Operacion;
                decimal cantidaduni = Convert.ToDecimal(dr["plad_cantidad"], mexico);
                // Templates give only one quantity, so the second quantity is always 0.
                decimal cantidaduni2 = 0;
                // The margin saved on the template line replaces the catalog margin. For example,
                // a plad_margen of 30 is inserted as 30 whatever ClassArtLoc.Margen holds.
                decimal cticketdet_margen = Convert.ToDecimal(dr["plad_margen"], mexico);
                int cticketdetlc = 0; //cListaCarac1 = 0 No 1 Si
                int cticketdet_Remisiondetalle_Pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                int cticketdet_Lote = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
                int cticketdet_RecetaMedica = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
                int cticketdet_CanastaBasica = 0; //BC
                int cticketdet_Cortesia = 0; //CC
                int cticketdet_OrdenServicio = 0; //OS
                int cticketdet_OrdenTrabajo = 0; //OT
                int cticketdet_Facturado = 0; //FF
                int cticketdet_Id = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int idrenglon = cticketdet_Id;
                int cticketdet_Trasladado = 1;
                int cticketdet_ImpuestoRetenido = 0;
                int cticketdet_DescuentoEspecial = 0;
                int cticketdet_nomodificarext = 0; //MX
                int cticketdet_EsAmbos = 0;
                int cticketdet_Eskit = 0;
                int cticketdet_linea = 1;
                int imppos = 0;
                decimal cticketdet_Cantidad_E = 0;
                decimal cticketdet_Cantidad2_E = 0;
                GetSepararEspecial(articulo_Id, cantidaduni, out cticketdet_Cantidad_E, out cticketdet_Cantidad2_E);
                // Taxes are read for the article at the current branch and stored under the new
                // line id before the insert.
                DataTable dtImp = ClassImpueLoc.LeerArticulosImpuestos(articulo_Id, _idsuco);
                SetImpuestosPosicion(cticketdet_Id, dtImp);
                ClassTicTempLoc.IngresarDetalleTemp(
                   cticketdet_Id,
                   idrenglon,
                   cticketdet_Trasladado,
                   cticketdet_ImpuestoRetenido,
                   cticketdet_DescuentoEspecial,
                   cticketdet_nomodificarext,
                   cticketdet_EsAmbos,
                   cticketdet_Eskit,
                   cticketdet_linea,
                   cticketdet_Remisiondetalleart_Codigo,
                   cticketdet_Remisiondetalleart_CodAlterno,
                   cticketdet_Remisiondetalleart_Codprov,
                   cticketdet_Descripcion,
                   cantidaduni,
                   cantidaduni2,
                   articulo_Id,
                   cticketdet_Remisiondetalleartpreciom1_Precio,
                   cticketdet_Remisiondetalleartum_Codigo,
                   cticketdet_Remisiondetalleartum_Codigo2,
                   cticketdet_Remisiondetalleartum_Clave,
                   cticketdet_Remisiondetalleartpsat_Codigo,
                   cticketdet_Remisiondetalleartmarcas_Id,
                   cticketdet_Remisiondetalleartmarcas_Desc,
                   cticketdet_Remisiondetalleartcla1_Id,
                   cticketdet_Remisiondetalleartcla1_Desc,
                   cticketdet_Remisiondetalleartcla2_Id,
                   cticketdet_Remisiondetalleartcla2_Desc,
                   cticketdet_Remisiondetalleartcla3_Id,
                   cticketdet_Costom1,
                   cticketdet_margen,
                   idm2if,
                   tcm2if,
                   m2operacion2,
                   cticketdet_OrdenTrabajo,
                   cticketdet_Facturado,
                   escalaprecio_Id,
                   escalaprecio_Desc,
                   cticketdetlc,
                   cticketdet_Remisiondetalleartcantuni_Id,
                   cticketdet_Remisiondetalle_Pesado,
                   cticketdet_Cortesia,
                   cticketdet_OrdenServicio,
                   cticketdet_Lote,
                   cticketdet_RecetaMedica,
                   cticketdet_CanastaBasica,
                   cticketdet_Remisiondetalleartobimp_Id,
                   _idalmacenventa,
                   _idalmacenespecial,
                   cticketdet_Cantidad_E,
                   cticketdet_Cantidad2_E,
                   imppos
                );
                // Courtesy handling and the row total run after the insert, on the same id.
                SetCortesia(articulo_Id, cticketdet_Id);
                ClassTicTempLoc.CalcularTotalRenglon(
                    cticketdet_Id,
                    _idsuco,
                    _idtero,
                    ClassCteLoc.RetenerImpuestos,
                    ClassM2Loc.Operacion,
                    ClassAmbVenLoc.ActivarPromociones
                );
            }
            // Totals are refreshed once after every template line is in.
            Totales(-1);
        }

        /// <summary>
        /// Shows the frame menu modally, then puts the focus back in the code box with the caret
        /// after the existing text.
        /// </summary>
        private void SeleccionarFrameVersatil()
        {
            using (frmFrameMenu frm = new frmFrameMenu())
            {
                frm.ShowDialog();
            }
            txtCodigo.Focus();
            // Setting SelectionStart to the text length places the caret at the end without
            // selecting anything, so the next keystroke is appended.
            txtCodigo.SelectionStart = txtCodigo.Text.Length;
        }

        /// <summary>
        /// Opens the per-line discount dialog for the selected grid row. It requires a selected
        /// cell and either the "descuentos" permission or a successful password prompt. Totals are
        /// recalculated and the row reselected only when the dialog reports acceptance.
        /// </summary>
        private void AplicarDescuento()
        {
            FocusNumeroCodigo();
            bool sePuede = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (sePuede)
            {
                // The permission is looked up in ClassO.Permisos. If it is missing, the password
                // prompt is tried for the same permission key.
                sePuede = ClassAv.Permisos(ClassO.Permisos, "descuentos");
                if (!sePuede)
                {
                    string titulo = "INGRESAR CONTRASEÑA";
                    string permiso = "descuentos";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;
                    // _Respuesta is read as the prompt's result, so it is cleared first. Otherwise
                    // a true left over from an earlier dialog would count as approval.
                    _Respuesta = false;
                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    sePuede = _Respuesta;
                }
            }

            // A missing selection or a failed authorization returns here, after the focus call at
            // the top has already run.
            if (!sePuede)
            {
                return;
            }
            // Only the row of the first selected cell is used, even when several cells or rows are
            // selected.
            int index1 = dgvDetalle.SelectedCells[0].RowIndex;

            int id1 = Convert.ToInt32(dgvDetalle.Rows[index1].Cells["dgvcIdArticulo"].Value);
            string art1 = dgvDetalle.Rows[index1].Cells["dgvcDescripcion"].Value.ToString();
            decimal cant1 = Convert.ToDecimal(dgvDetalle.Rows[index1].Cells["dgvcCantidad"].Value, mexico);
            // dgvcIdTemp holds the temp detail id, which links the grid row to its stored line and
            // tax list.
            int cticketdet_Id = Convert.ToInt32(dgvDetalle.Rows[index1].Cells["dgvcIdTemp"].Value);
            // The line's stored tax id list is turned into a tax table for the dialog, so the
            // dialog works with the taxes actually on the line.
            string impuestostrasladoslist = ClassTicTempLoc.LeerCTicketDetImpuestoLista(cticketdet_Id);
            DataTable dtImp = ClassImpueLoc.LeerImpuestosPorIds(impuestostrasladoslist);
            // The stored line is read by its id. Rows[0] below assumes this read returns at least
            // one row.
            DataTable dt = ClassTicTempLoc.LeerCTicketDet(cticketdet_Id);
            decimal margen1 = Convert.ToDecimal(dt.Rows[0]["ctd_margen"]);
            decimal tipocambio1 = Convert.ToDecimal(dt.Rows[0]["ctd_tipocambio"]);
            decimal costou1 = 0;
            decimal precioplanou1 = 0;
            // The dialog gets cost and plan price in the sale currency. If _idmonedaventa equals
            // ClassM1Loc.IdMoneda the m1 columns are used, otherwise the m2 columns.
            if (_idmonedaventa == ClassM1Loc.IdMoneda)
            {
                costou1 = Convert.ToDecimal(dt.Rows[0]["ctd_costom1"]);
                precioplanou1 = Convert.ToDecimal(dt.Rows[0]["ctd_precioplanom1"]);
            }
            else
            {
                costou1 = Convert.ToDecimal(dt.Rows[0]["ctd_costom2"]);
                precioplanou1 = Convert.ToDecimal(dt.Rows[0]["ctd_precioplanom2"]);
            }
            // Cleared again before the discount dialog, so only an acceptance in this dialog sets
            // it.
            _Respuesta = false;
            using (frmPedirDescuento frm = new frmPedirDescuento())
            {
                // Registering the dialog as an owned form keeps it tied to this window while
                // shown. It is removed again before the using block disposes it.
                AddOwnedForm(frm);
                // _Ventana tells the dialog which window opened it. The other fields pass the
                // line's id, branch, terminal, article, cost, price, quantity, taxes, retention
                // setting, m2 operation and exchange rate.
                frm._Ventana = "frmPVTouch";
                frm._IdTemp = cticketdet_Id;
                frm._IdSucursal = _idsuco;
                frm._IdTerminal = _idtero;
                frm._IdArticulo = id1;
                frm._Articulo = art1;
                frm._CostoUnidad = costou1;
                frm._PrecioUnidad = precioplanou1;
                frm._Cantidad = cant1;
                frm._DtImpuestosTraslados = dtImp;
                frm._RetenerImpuestos = ClassCteLoc.RetenerImpuestos;
                frm._M2Operacion = ClassM2Loc.Operacion;
                frm._TipoCambio = tipocambio1;
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
            // When the dialog is cancelled nothing is recalculated and the previous selection is
            // left as it was.
            sePuede = _Respuesta;
            if (!sePuede)
            {
                return;
            }
            // After an accepted discount the totals are recalculated and the same row index is
            // selected again.
            CalcularTotales();
            SeleccionarRenglon(index1);
        }

        /// <summary>
        /// Same flow as AplicarDescuento but for scale discounts, gated by the
        /// "modificarescaladescuentopv" permission and shown in frmEscalasDescuentoPV. Here the row
        /// reselection and the focus run on every path, including a denial.
        /// </summary>
        private void AplicarDescuentoEscala()
        {
            // index1 keeps 0 when there is no selection or authorization fails, so
            // SeleccionarRenglon at the end then gets row 0.
            int index1 = 0;
            bool sePuede = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (sePuede)
            {
                sePuede = ClassAv.Permisos(ClassO.Permisos, "modificarescaladescuentopv");
                if (!sePuede)
                {
                    string titulo = "INGRESAR CONTRASEÑA";
                    string permiso = "modificarescaladescuentopv";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;
                    // Cleared before the password prompt so that only this prompt's answer decides
                    // sePuede.
                    _Respuesta = false;
                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    sePuede = _Respuesta;
                }
            }
            if (sePuede)
            {
                // Only the row of the first selected cell is used.
                index1 = dgvDetalle.SelectedCells[0].RowIndex;
                int id1 = Convert.ToInt32(dgvDetalle.Rows[index1].Cells["dgvcIdArticulo"].Value);
                string art1 = dgvDetalle.Rows[index1].Cells["dgvcDescripcion"].Value.ToString();
                decimal cant1 = Convert.ToDecimal(dgvDetalle.Rows[index1].Cells["dgvcCantidad"].Value, mexico);
                int cticketdet_Id = Convert.ToInt32(dgvDetalle.Rows[index1].Cells["dgvcIdTemp"].Value);
                string impuestostrasladoslist = ClassTicTempLoc.LeerCTicketDetImpuestoLista(cticketdet_Id);
                DataTable dtImp = ClassImpueLoc.LeerImpuestosPorIds(impuestostrasladoslist);
                DataTable dt = ClassTicTempLoc.LeerCTicketDet(cticketdet_Id);
                decimal margen1 = Convert.ToDecimal(dt.Rows[0]["ctd_margen"]);
                decimal tipocambio1 = Convert.ToDecimal(dt.Rows[0]["ctd_tipocambio"]);
                decimal costou1 = 0;
                decimal precioplanou1 = 0;
                // The cost and plan price handed to the dialog follow the sale currency, m1 when
                // _idmonedaventa matches ClassM1Loc.IdMoneda and m2 otherwise.
                if (_idmonedaventa == ClassM1Loc.IdMoneda)
                {
                    costou1 = Convert.ToDecimal(dt.Rows[0]["ctd_costom1"]);
                    precioplanou1 = Convert.ToDecimal(dt.Rows[0]["ctd_precioplanom1"]);
                }
                else
                {
                    costou1 = Convert.ToDecimal(dt.Rows[0]["ctd_costom2"]);
                    precioplanou1 = Convert.ToDecimal(dt.Rows[0]["ctd_precioplanom2"]);
                }
                // Cleared before the dialog, which reports acceptance through the same flag.
                _Respuesta = false;
                using (frmEscalasDescuentoPV frm = new frmEscalasDescuentoPV())
                {
                    AddOwnedForm(frm);
                    frm._Ventana = "frmPVTouch";
                    frm._IdTemp = cticketdet_Id;
                    frm._IdSucursal = _idsuco;
                    frm._IdTerminal = _idtero;
                    frm._IdArticulo = id1;
                    frm._Articulo = art1;
                    frm._CostoUnidad = costou1;
                    frm._PrecioUnidad = precioplanou1;
                    frm._Cantidad = cant1;
                    frm._DtImpuestosTraslados = dtImp;
                    frm._RetenerImpuestos = ClassCteLoc.RetenerImpuestos;
                    frm._M2Operacion = ClassM2Loc.Operacion;
                    frm._TipoCambio = tipocambio1;
                    frm.ShowDialog();
                    RemoveOwnedForm(frm);
                }
                // Totals are recalculated only when the dialog reports acceptance.
                if (_Respuesta)
                {
                    CalcularTotales();
                }
            }
            // The row and focus are restored after every outcome, unlike AplicarDescuento, which
            // returns early.
            SeleccionarRenglon(index1);
            FocusNumeroCodigo();
        }

        /// <summary>
        /// Opens the ticket picker in selection mode and, if it reports acceptance, appends the
        /// chosen receipts' lines to the current ticket.
        /// </summary>
        private void BuscarRecibos()
        {
            FocusNumeroCodigo();
            CerrarImagenes();
            // CargarRecibo reads _ListRecibos after the dialog closes, so the flag is cleared and
            // the list replaced with a new empty one first. Entries from an earlier search can
            // therefore never be loaded again.
            _Respuesta = false;
            _ListRecibos = new List<modRecibosIds>();
            bool sePuede;
            using (frmTickets frm = new frmTickets())
            {
                AddOwnedForm(frm);
                frm._Seleccionar = true;
                frm._Ventana = "frmPVTouch";
                frm.ShowDialog();
                RemoveOwnedForm(frm);
            }
            // A cancelled picker returns without loading anything.
            sePuede = _Respuesta;
            if (!sePuede)
            {
                return;
            }
            CargarRecibo();
        }
        
        /// <summary>
        /// Appends the lines and taxes of every receipt in _ListRecibos to the current ticket, then
        /// refreshes the totals once. An empty list returns at once, without changing the cursor.
        /// </summary>
        private void CargarRecibo()
        {
            bool sePuede = _ListRecibos.Count > 0;
            if (!sePuede)
            {
                return;
            }
            // The wait cursor covers the whole loop of reads and inserts and is reset after
            // Totales.
            Cursor = Cursors.WaitCursor;
            foreach (modRecibosIds idr in _ListRecibos)
            {
                int id = idr.IdRecibo;
                int idsuco = idr.IdSucursal;
                int idtero = idr.IdTerminal;
                // Each receipt is addressed by its own branch, terminal and id. The current
                // _idsuco and _idtero are passed as well.
                DataTable dtr = ClassTicLoc.LeerReciboDetalle(idsuco, idtero, id, _idsuco, _idtero);
                DataTable dtrimp = ClassTicLoc.LeerReciboDetalleImpuestos(idsuco, idtero, id, _idsuco, _idtero);
                // A receipt is loaded only when both its detail table and its tax table have rows.
                // A receipt that fails this check is skipped silently and the loop continues.
                sePuede = ClassAb.DatatableWhithRows(dtr, dtrimp);
                if (sePuede)
                {
                    CargarReciboDet(dtr, dtrimp);
                }
            }
            // Totals run once after all receipts, even if none of them loaded.
            Totales(-1);
            Cursor = Cursors.Default;
        }
    }
}
