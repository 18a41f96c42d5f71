/*
 * Fills the touch point-of-sale's temporary ticket from three sources and hosts the discount
 * dialogs for a selected grid line. The three sources are a customer order, a product template
 * tied to a customer, and previously issued receipts. Each loader walks a DataTable of source rows
 * and rebuilds the shared article, attribute and price-scale lookups (ClassArtLoc, ClassAtriLoc,
 * ClassEscPreLoc) for that row. It then reserves a temp id, splits the quantity between the sale
 * and special warehouses, stores the line's taxes, writes the detail row, applies courtesy
 * handling and computes the line total, calling Totales(-1) once after the loop. Selection methods
 * open a modal picker and read its outcome afterwards from claseTemporalv, _Respuesta or
 * _ListRecibos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmPVTouchVersatil : Form
    {
        /// <summary>
        /// Adds one temp ticket line per row of an order detail table with pedd_ columns. Article
        /// data comes from the current branch _idsuco, the price scale is fixed at 1, and the
        /// margin is the article's stored ClassArtLoc.Margen. An empty table adds nothing but still
        /// reaches Totales(-1).
        /// </summary>
        void IngresarDetallePedido(DataTable dtDetalle)
        {
            // Declared outside the loop and never changed, so every line gets 0 for both of these
            // fields; the line's own position is PosicionDet below.
            int posiciondet = 0;
            int subposiciondet = 0;
            foreach (DataRow row in dtDetalle.Rows)
            {
                int IdEscalaPrecio = 1;
                int IdArticulo = Convert.ToInt32(row["pedd_idarticulo"]);
                // Runs before the local lookups below, which all read the article by IdArticulo.
                ValidarExisteArticulo(IdArticulo);
                // These three assignments overwrite shared form fields on each pass, so after the
                // loop they hold the last row's article, attributes and scale.
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(IdEscalaPrecio);
                ClassArtLoc = new claseArticulosaLocal(IdArticulo, _idsuco, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(IdArticulo);
                string nombreescalaprecio = ClassEscPreLoc.Nombre;
                string codigoarticulo = ClassArtLoc.Codigo;
                string codigoarticulo2 = ClassArtLoc.CodigoAlterno;
                string codigo = ClassArtLoc.Codigo;
                decimal costom1 = ClassArtLoc.CostoUnidadM1;
                int envaseint = ClassArtLoc.EnvaseInt;
                decimal precioplanom1 = ClassArtLoc.PrecioM1;
                string udvimpre = ClassArtLoc.UmVimpre;
                string udvimpre2 = ClassArtLoc.UmVimpre2;
                string udvclave = ClassArtLoc.UmVclave;
                string catclaveprodserv = ClassArtLoc.CatClaveProdServ;
                int idmarca = ClassArtLoc.IdMarca;
                string marca = ClassArtLoc.Marca;
                int idcla1 = ClassArtLoc.IdCla1;
                string cla1 = ClassArtLoc.Cla1;
                int idcla2 = ClassArtLoc.IdCla2;
                string cla2 = ClassArtLoc.Cla2;
                int idcla3 = ClassArtLoc.IdCla3;
                int IdObjetoImpuesto = ClassArtLoc.IdObjetoImpuesto;
                // Both values depend on VenderEnM2. If it is false, m2 is 0 and tipocambio falls
                // back to the form's _tipocambioventa. If it is true, both come from the article:
                // its VenderEnM2Int flag and its own TipoCambio.
                int m2 = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
                decimal tipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
                string m2operacion = ClassM2Loc.Operacion;
                // The mexico format provider governs how a string value in the row is parsed into
                // a decimal.
                decimal cantidad = Convert.ToDecimal(row["pedd_cantidad"], mexico);
                decimal cantidad2 = Convert.ToDecimal(row["pedd_cantidad2"], mexico);
                decimal margen = ClassArtLoc.Margen;
                string descripcion = row["art_nombre"].ToString();
                int Fk_AttributeSetInstance = 0;
                // Each flag is 1 when the article's Atributos contains the given keyword and 0
                // otherwise; they are passed to the detail row as ints.
                int Pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                int UsaLotes = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
                int ProductoMedico = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
                int IdCajaAnterior = 0;
                int IdCajaDestino = 0;
                int IdCajaCuentaPorPagar = 0;
                // A fresh temp id is taken for every line. PosicionDet is set equal to it, so each
                // order line gets its own position, and SubPosicionDet 1 marks it as a main line.
                // The receipt loader treats subposition 1 the same way, with variants at higher
                // subpositions.
                int IdTemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int PosicionDet = IdTemp;
                int SubPosicionDet = 1;
                int Unidad2 = 0;
                int DisponibleAntes = 0;
                int DisponibleDespues = 0;
                int IdEmpleadoVenta = 0;
                int EsPromocion = 0;
                int Del = 1;
                int BillIdPedidoDetalle = 0;
                decimal CantidadAlmacenVenta, CantidadAlmacenEspecial;
                CantidadAlmacenVenta = 0;
                CantidadAlmacenEspecial = 0;
                // GetSepararEspecial divides cantidad into the part taken from the sale warehouse
                // and the part from the special warehouse. Both parts travel with _idalmacenventa
                // and _idalmacenespecial into the detail row.
                GetSepararEspecial(IdArticulo, cantidad, out CantidadAlmacenVenta, out CantidadAlmacenEspecial);
                DataTable dtImpuestosArticulo = ClassImpueLoc.LeerArticulosImpuestos(IdArticulo, _idsuco);
                // Taxes are stored under this IdTemp before the row is written, so they are in
                // place when the line is inserted and totalled.
                SetImpuestosPosicion(IdTemp, dtImpuestosArticulo);
                // The arguments are positional and many share the int, string or decimal type. A
                // swapped pair would still compile, so the order must match IngresarDetalleTemp
                // exactly; the other two loaders pass the same sequence.
                ClassTicTempLoc.IngresarDetalleTemp(IdTemp, PosicionDet, SubPosicionDet, Unidad2, DisponibleAntes, DisponibleDespues, IdEmpleadoVenta, EsPromocion, Del, codigoarticulo, codigoarticulo2, codigo, descripcion, cantidad, cantidad2, IdArticulo, precioplanom1, udvimpre, udvimpre2, udvclave, catclaveprodserv, idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costom1, margen, m2, tipocambio, m2operacion, posiciondet, subposiciondet, IdEscalaPrecio, nombreescalaprecio, Fk_AttributeSetInstance, envaseint, Pesado, IdCajaDestino, IdCajaCuentaPorPagar, UsaLotes, ProductoMedico, IdCajaAnterior, IdObjetoImpuesto, _idalmacenventa, _idalmacenespecial, CantidadAlmacenVenta, CantidadAlmacenEspecial, BillIdPedidoDetalle);
                // Courtesy handling runs after the row exists and before its total, so
                // CalcularTotalRenglon sees its effect.
                SetCortesia(IdArticulo, IdTemp);
                // The line total depends on the currently loaded customer's RetenerImpuestos, the
                // M2 operation and whether promotions are active, so ClassCteLoc must already
                // describe the right customer.
                ClassTicTempLoc.CalcularTotalRenglon(IdTemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            }
            // Ticket totals are recomputed once after all lines rather than per row.
            Totales(-1);
        }
        /// <summary>
        /// Lets the user pick a basic customer order and loads its customer and lines into the
        /// ticket. If the master connection check fails, no dialog opens and the method only
        /// refocuses the input.
        /// </summary>
        void SeleccionarPedidoCteBasico()
        {
            bool resultado = ClassC.ValidConnectionMaster("nubedb", "NUBE", true);
            if (resultado)
            {
                using (frmPedidosCteBasico fr = new frmPedidosCteBasico())
                {
                    fr._Seleccionar = true;
                    // The picker reports back through claseTemporalv, which is read only after the
                    // dialog closes.
                    fr.ShowDialog();
                }
                // A selection counts only if the picker flagged it and the order id is positive.
                // Cancelling ends here silently, with no alert.
                resultado = claseTemporalv.Seleccionado && claseTemporalv.IdPedido > 0;
            }
            if (resultado)
            {
                clasePedidosCteBasico ClassPed = new clasePedidosCteBasico(claseTemporalv.IdPedido, _idsuco);
                DataTable dtDetalle = ClassPed.LeerDetallePedido(claseTemporalv.IdPedido, _idsuco);
                // The order is usable only when it has a positive customer id and at least one
                // detail row. Otherwise the alert below is shown and nothing is loaded.
                resultado = ClassPed.IdCliente > 0 && ClassAb.DatatableWhithRows(dtDetalle);
                if (resultado)
                {
                    // All customer state is set before IngresarDetallePedidoCteBasico, because
                    // each line's total reads ClassCteLoc. The extra customer info is loaded only
                    // after the lines.
                    _idcliente = ClassPed.IdCliente;
                    _cliente = ClassPed.Cliente;
                    ClassCteLoc = new claseClientesaLocal(_idcliente);
                    _iddireccion = ClassCteDirLoc.LeerIdFavorita(_idcliente);
                    ValidarExisteCliente(_idcliente);
                    CargarDireccion(_iddireccion);
                    txtCliente.Text = _cliente;
                    IngresarDetallePedidoCteBasico(dtDetalle);
                    CargarClienteInfoExtra();
                }
                else
                {
                    ClassAv.Alerta(TipoAlerta.ERROR, "PEDIDOS", "PEDIDO NO LEIDO");
                }
            }
            // Runs on every path, including failure and cancel, so focus always returns to the
            // code entry.
            FocusNumeroCodigo();
        }
        /// <summary>
        /// Works like IngresarDetallePedido with the pcbd_ order columns, with two differences. The
        /// article is loaded for the branch stored on each row (pcbd_idsucursal), while taxes are
        /// still read for _idsuco. The margin is derived from the order's own price instead of the
        /// article's stored margin.
        /// </summary>
        void IngresarDetallePedidoCteBasico(DataTable dtDetalle)
        {
            int posiciondet = 0;
            int subposiciondet = 0;
            foreach (DataRow row in dtDetalle.Rows)
            {
                int IdEscalaPrecio = 1;
                // IdSucursalArt is used only to build ClassArtLoc, so cost, price and
                // classification come from that branch.
                int IdArticulo = Convert.ToInt32(row["pcbd_idarticulo"]);
                int IdSucursalArt = Convert.ToInt32(row["pcbd_idsucursal"]);
                ValidarExisteArticulo(IdArticulo);
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(IdEscalaPrecio);
                ClassArtLoc = new claseArticulosaLocal(IdArticulo, IdSucursalArt, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(IdArticulo);
                string nombreescalaprecio = ClassEscPreLoc.Nombre;
                string codigoarticulo = ClassArtLoc.Codigo;
                string codigoarticulo2 = ClassArtLoc.CodigoAlterno;
                string codigo = ClassArtLoc.Codigo;
                decimal costom1 = ClassArtLoc.CostoUnidadM1;
                int envaseint = ClassArtLoc.EnvaseInt;
                decimal precioplanom1 = ClassArtLoc.PrecioM1;
                string udvimpre = ClassArtLoc.UmVimpre;
                string udvimpre2 = ClassArtLoc.UmVimpre2;
                string udvclave = ClassArtLoc.UmVclave;
                string catclaveprodserv = ClassArtLoc.CatClaveProdServ;
                int idmarca = ClassArtLoc.IdMarca;
                string marca = ClassArtLoc.Marca;
                int idcla1 = ClassArtLoc.IdCla1;
                string cla1 = ClassArtLoc.Cla1;
                int idcla2 = ClassArtLoc.IdCla2;
                string cla2 = ClassArtLoc.Cla2;
                int idcla3 = ClassArtLoc.IdCla3;
                int IdObjetoImpuesto = ClassArtLoc.IdObjetoImpuesto;
                int m2 = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
                decimal tipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
                string m2operacion = ClassM2Loc.Operacion;
                decimal cantidad = Convert.ToDecimal(row["pcbd_cantidad"], mexico);
                decimal cantidad2 = Convert.ToDecimal(row["pcbd_cantidad2"], mexico);
                decimal preciopub = Convert.ToDecimal(row["pcbd_precio"], mexico);
                string descripcion = row["art_nombre"].ToString();
                // The article's tax table is read once here and reused both for the margin
                // calculation and for storing the line's taxes.
                DataTable dtArticulosImpuestos = ClassImpueLoc.LeerArticulosImpuestos(IdArticulo, _idsuco);
                // GetMargen computes the margin from the order price pcbd_precio, the unit cost
                // costom1 and the tax table. The result replaces ClassArtLoc.Margen for this line.
                decimal margen = ClassAb.GetMargen(preciopub, costom1, dtArticulosImpuestos);
                int Fk_AttributeSetInstance = 0;
                int Pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                int UsaLotes = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
                int ProductoMedico = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
                int IdCajaAnterior = 0;
                int IdCajaDestino = 0;
                int IdCajaCuentaPorPagar = 0;
                int IdTemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int PosicionDet = IdTemp;
                int SubPosicionDet = 1;
                int Unidad2 = 0;
                int DisponibleAntes = 0;
                int DisponibleDespues = 0;
                int IdEmpleadoVenta = 0;
                int EsPromocion = 0;
                int Del = 1;
                int BillIdPedidoDetalle = 0;
                decimal CantidadAlmacenVenta, CantidadAlmacenEspecial;
                CantidadAlmacenVenta = 0;
                CantidadAlmacenEspecial = 0;
                GetSepararEspecial(IdArticulo, cantidad, out CantidadAlmacenVenta, out CantidadAlmacenEspecial);
                // Uses the same tax table read above, under the new IdTemp, before the row is
                // inserted.
                SetImpuestosPosicion(IdTemp, dtArticulosImpuestos);
                ClassTicTempLoc.IngresarDetalleTemp(IdTemp, PosicionDet, SubPosicionDet, Unidad2, DisponibleAntes, DisponibleDespues, IdEmpleadoVenta, EsPromocion, Del, codigoarticulo, codigoarticulo2, codigo, descripcion, cantidad, cantidad2, IdArticulo, precioplanom1, udvimpre, udvimpre2, udvclave, catclaveprodserv, idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costom1, margen, m2, tipocambio, m2operacion, posiciondet, subposiciondet, IdEscalaPrecio, nombreescalaprecio, Fk_AttributeSetInstance, envaseint, Pesado, IdCajaDestino, IdCajaCuentaPorPagar, UsaLotes, ProductoMedico, IdCajaAnterior, IdObjetoImpuesto, _idalmacenventa, _idalmacenespecial, CantidadAlmacenVenta, CantidadAlmacenEspecial, BillIdPedidoDetalle);
                SetCortesia(IdArticulo, IdTemp);
                ClassTicTempLoc.CalcularTotalRenglon(IdTemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            }
            Totales(-1);
        }
        /// <summary>
        /// Lets the user pick an article template and loads its customer and lines. Unlike the
        /// order path there is no connection check before the picker opens.
        /// </summary>
        void SeleccionarPlantillas()
        {
            bool resultado;
            using (frmArticulosPlantillas fr = new frmArticulosPlantillas())
            {
                fr.Seleccionar = true;
                fr.ShowDialog();
            }
            // Only Seleccionado is checked here; the template id itself is validated indirectly by
            // the customer and row checks below.
            resultado = claseTemporalv.Seleccionado;
            if (resultado)
            {
                ClassPlanLoc = new claseArticulosPlantillasaLocal(claseTemporalv.IdPlantilla);
                DataTable dtDetalle = ClassPlanLoc.LeerArticuloFiltroDetalle(claseTemporalv.IdPlantilla);
                // A template without a customer or without detail rows is rejected with the alert
                // below.
                resultado = ClassPlanLoc.IdCliente > 0 && ClassAb.DatatableWhithRows(dtDetalle);
                if (resultado)
                {
                    _idcliente = ClassPlanLoc.IdCliente;
                    _cliente = ClassPlanLoc.NombreCliente;
                    // As in the order path, ClassCteLoc is reloaded before any lines are added,
                    // because each line total reads RetenerImpuestos from it.
                    ClassCteLoc = new claseClientesaLocal(_idcliente);
                    _iddireccion = ClassCteDirLoc.LeerIdFavorita(ClassPlanLoc.IdCliente);
                    txtCliente.Text = ClassPlanLoc.NombreCliente;
                    ValidarExisteCliente(_idcliente);
                    CargarDireccion(_iddireccion);
                    IngresarDetallePlantilla(dtDetalle);
                    CargarClienteInfoExtra();
                }
                else
                {
                    // The alert text uses its own labels, distinct from the order path's.
                    ClassAv.Alerta(TipoAlerta.ERROR, "PRECOTIZACIONES", "PRECOTIZACION NO LEIDA");
                }
            }
            FocusNumeroCodigo();
        }
        /// <summary>
        /// Loads template rows (plad_ columns) as ticket lines. Three values differ from the order
        /// loaders: the description is the article's current name, cantidad2 is always 0, and the
        /// margin comes from the template row's plad_margen.
        /// </summary>
        void IngresarDetallePlantilla(DataTable dtDetalle)
        {
            foreach (DataRow row in dtDetalle.Rows)
            {
                int IdEscalaPrecio = 1;
                int IdArticulo = Convert.ToInt32(row["plad_idarticulo"]);
                ValidarExisteArticulo(IdArticulo);
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(IdEscalaPrecio);
                ClassArtLoc = new claseArticulosaLocal(IdArticulo, _idsuco, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(IdArticulo);
                string nombreescalaprecio = ClassEscPreLoc.Nombre;
                string codigoarticulo = ClassArtLoc.Codigo;
                string codigoarticulo2 = ClassArtLoc.CodigoAlterno;
                string codigo = ClassArtLoc.Codigo;
                // Unlike the order loaders, the description comes from ClassArtLoc rather than
                // from the source row.
                string descripcion = ClassArtLoc.Nombre;
                decimal costom1 = ClassArtLoc.CostoUnidadM1;
                int envaseint = ClassArtLoc.EnvaseInt;
                decimal precioplanom1 = ClassArtLoc.PrecioM1;
                string udvimpre = ClassArtLoc.UmVimpre;
                string udvimpre2 = ClassArtLoc.UmVimpre2;
                string udvclave = ClassArtLoc.UmVclave;
                string catclaveprodserv = ClassArtLoc.CatClaveProdServ;
                int idmarca = ClassArtLoc.IdMarca;
                string marca = ClassArtLoc.Marca;
                int idcla1 = ClassArtLoc.IdCla1;
                string cla1 = ClassArtLoc.Cla1;
                int idcla2 = ClassArtLoc.IdCla2;
                string cla2 = ClassArtLoc.Cla2;
                int idcla3 = ClassArtLoc.IdCla3;
                int IdObjetoImpuesto = ClassArtLoc.IdObjetoImpuesto;
                int m2 = ClassArtLoc.VenderEnM2 ? ClassArtLoc.VenderEnM2Int : 0;
                decimal tipocambio = ClassArtLoc.VenderEnM2 ? ClassArtLoc.TipoCambio : _tipocambioventa;
                string m2operacion = ClassM2Loc.Operacion;
                decimal cantidad = Convert.ToDecimal(row["plad_cantidad"], mexico);
                decimal cantidad2 = 0;
                // The template's stored margin is used as is, not ClassArtLoc.Margen.
                decimal margen = Convert.ToDecimal(row["plad_margen"], mexico);
                int Fk_AttributeSetInstance = 0;
                int Pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                int UsaLotes = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
                int ProductoMedico = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
                int IdCajaAnterior = 0;
                int IdCajaDestino = 0;
                int IdCajaCuentaPorPagar = 0;
                // Declared inside the loop here, but the effect matches the other loaders: every
                // line gets 0 for both.
                int posiciondet = 0;
                int subposiciondet = 0;
                int IdTemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int PosicionDet = IdTemp;
                int SubPosicionDet = 1;
                int Unidad2 = 0;
                int DisponibleAntes = 0;
                int DisponibleDespues = 0;
                int IdEmpleadoVenta = 0;
                int EsPromocion = 0;
                int Del = 1;
                int BillIdPedidoDetalle = 0;
                decimal CantidadAlmacenVenta, CantidadAlmacenEspecial;
                CantidadAlmacenVenta = 0;
                CantidadAlmacenEspecial = 0;
                GetSepararEspecial(IdArticulo, cantidad, out CantidadAlmacenVenta, out CantidadAlmacenEspecial);
                DataTable dtImpuestosArticulo = ClassImpueLoc.LeerArticulosImpuestos(IdArticulo, _idsuco);
                SetImpuestosPosicion(IdTemp, dtImpuestosArticulo);
                ClassTicTempLoc.IngresarDetalleTemp(IdTemp, PosicionDet, SubPosicionDet, Unidad2, DisponibleAntes, DisponibleDespues, IdEmpleadoVenta, EsPromocion, Del, codigoarticulo, codigoarticulo2, codigo, descripcion, cantidad, cantidad2, IdArticulo, precioplanom1, udvimpre, udvimpre2, udvclave, catclaveprodserv, idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costom1, margen, m2, tipocambio, m2operacion, posiciondet, subposiciondet, IdEscalaPrecio, nombreescalaprecio, Fk_AttributeSetInstance, envaseint, Pesado, IdCajaDestino, IdCajaCuentaPorPagar, UsaLotes, ProductoMedico, IdCajaAnterior, IdObjetoImpuesto, _idalmacenventa, _idalmacenespecial, CantidadAlmacenVenta, CantidadAlmacenEspecial, BillIdPedidoDetalle);
                SetCortesia(IdArticulo, IdTemp);
                ClassTicTempLoc.CalcularTotalRenglon(IdTemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
            }
            Totales(-1);
        }
        /// <summary>
        /// Opens the frame menu modally, then returns focus to txtCodigo with the caret after any
        /// existing text.
        /// </summary>
        void SeleccionarFrameVersatil()
        {
            using (frmFrameMenu fr = new frmFrameMenu())
            {
                fr.ShowDialog();
            }
            txtCodigo.Focus();
            txtCodigo.SelectionStart = txtCodigo.Text.Length;
        }
        /// <summary>
        /// Opens the discount dialog for the selected ticket line. The user needs the "descuentos"
        /// permission or must authenticate with a password. On a confirmed discount, totals are
        /// recalculated and the same row is reselected.
        /// </summary>
        void AplicarDescuento()
        {
            FocusNumeroCodigo();
            // Requires at least one selected cell in dgvDetalle. With none, the method returns
            // without asking for a password.
            bool resultado = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (resultado)
            {
                resultado = ClassAv.Permisos(ClassO.Permisos, "descuentos");
                if (!resultado)
                {
                    string titulo = "INGRESAR CONTRASEÑA";
                    string permiso = "descuentos";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;
                    // _Respuesta is cleared before Autenticar because the result is read from it
                    // afterwards. A true value left over from an earlier dialog would otherwise
                    // grant access.
                    _Respuesta = false;
                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    resultado = _Respuesta;
                }
            }
            if (resultado)
            {
                // The line is identified by the row of the first selected cell. Its temp id links
                // the grid row to the stored temp detail.
                int rowindex = dgvDetalle.SelectedCells[0].RowIndex;
                int IdArticulo = Convert.ToInt32(dgvDetalle.Rows[rowindex].Cells["dgvcIdArticulo"].Value);
                string descripcion = dgvDetalle.Rows[rowindex].Cells["dgvcDescripcion"].Value.ToString();
                decimal cantidad = Convert.ToDecimal(dgvDetalle.Rows[rowindex].Cells["dgvcCantidad"].Value, mexico);
                int IdTemp = Convert.ToInt32(dgvDetalle.Rows[rowindex].Cells["dgvcIdTemp"].Value);
                // The list of tax ids stored for this temp line is resolved into full tax records,
                // which the dialog receives as the transfer taxes.
                string lista = ClassTicTempLoc.LeerCTicketDetImpuestoLista(IdTemp);
                DataTable dtImpuestosTraslados = ClassImpueLoc.LeerImpuestosPorIds(lista);
                // Rows[0] is read without a row check, so a temp line must exist for this IdTemp.
                DataTable dtCorInfo = ClassTicTempLoc.LeerCTicketDet(IdTemp);
                decimal margen = Convert.ToDecimal(dtCorInfo.Rows[0]["ctd_margen"]);
                decimal tipocambio = Convert.ToDecimal(dtCorInfo.Rows[0]["ctd_tipocambio"]);
                decimal costounidad = default(decimal), precioplaunidad = default(decimal);
                // Cost and plain price are chosen by sale currency. When _idmonedaventa equals
                // ClassM1Loc.IdMoneda, the m1 columns are used; otherwise the m2 columns.
                if (_idmonedaventa == ClassM1Loc.IdMoneda)
                {
                    costounidad = Convert.ToDecimal(dtCorInfo.Rows[0]["ctd_costom1"]);
                    precioplaunidad = Convert.ToDecimal(dtCorInfo.Rows[0]["ctd_precioplanom1"]);
                }
                else
                {
                    costounidad = Convert.ToDecimal(dtCorInfo.Rows[0]["ctd_costom2"]);
                    precioplaunidad = Convert.ToDecimal(dtCorInfo.Rows[0]["ctd_precioplanom2"]);
                }
                // Cleared again so only the discount dialog's own outcome decides whether totals
                // are recalculated.
                _Respuesta = false;
                using (frmPedirDescuento fr = new frmPedirDescuento())
                {
                    // The dialog is registered as owned by this form for the duration of
                    // ShowDialog and unregistered before it is disposed.
                    AddOwnedForm(fr);
                    fr._Ventana = "frmPVTouchVersatil";
                    fr._IdTemp = IdTemp;
                    fr._IdSucursal = _idsuco;
                    fr._IdTerminal = _idtero;
                    fr._IdArticulo = IdArticulo;
                    fr._Articulo = descripcion;
                    fr._CostoUnidad = costounidad;
                    fr._PrecioUnidad = precioplaunidad;
                    fr._Cantidad = cantidad;
                    fr._DtImpuestosTraslados = dtImpuestosTraslados;
                    fr._RetenerImpuestos = ClassCteLoc.RetenerImpuestos;
                    fr._M2Operacion = ClassM2Loc.Operacion;
                    fr._TipoCambio = tipocambio;
                    fr.ShowDialog();
                    RemoveOwnedForm(fr);
                }
                // When the dialog ends without a positive response, the method returns without
                // recalculating totals or reselecting the row.
                resultado = _Respuesta;
                if (!resultado)
                {
                    return;
                }
                CalcularTotales();
                SeleccionarRenglon(rowindex);
                return;
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Same flow as AplicarDescuento for the price-scale discount dialog, gated by the
        /// "modificarescaladescuentopv" permission. Unlike AplicarDescuento, it always reselects a
        /// row and refocuses the input at the end.
        /// </summary>
        void AplicarDescuentoEscala()
        {
            // Starts at 0, so when nothing is selected or access is denied, the final
            // SeleccionarRenglon call selects row 0.
            int rowindex = 0;
            bool resultado = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (resultado)
            {
                resultado = ClassAv.Permisos(ClassO.Permisos, "modificarescaladescuentopv");
                if (!resultado)
                {
                    string titulo = "INGRESAR CONTRASEÑA";
                    string permiso = "modificarescaladescuentopv";
                    string accion = "buscarpermiso";
                    bool bloquearventana = false;
                    _Respuesta = false;
                    ClassAv.Autenticar(titulo, permiso, accion, bloquearventana, this);
                    resultado = _Respuesta;
                }
            }
            if (resultado)
            {
                rowindex = dgvDetalle.SelectedCells[0].RowIndex;
                int IdArticulo = Convert.ToInt32(dgvDetalle.Rows[rowindex].Cells["dgvcIdArticulo"].Value);
                string descripcion = dgvDetalle.Rows[rowindex].Cells["dgvcDescripcion"].Value.ToString();
                decimal cantidad = Convert.ToDecimal(dgvDetalle.Rows[rowindex].Cells["dgvcCantidad"].Value, mexico);
                int IdTemp = Convert.ToInt32(dgvDetalle.Rows[rowindex].Cells["dgvcIdTemp"].Value);
                string lista = ClassTicTempLoc.LeerCTicketDetImpuestoLista(IdTemp);
                DataTable dtImpuestosTraslados = ClassImpueLoc.LeerImpuestosPorIds(lista);
                DataTable dtCorInfo = ClassTicTempLoc.LeerCTicketDet(IdTemp);
                decimal margen = Convert.ToDecimal(dtCorInfo.Rows[0]["ctd_margen"]);
                decimal tipocambio = Convert.ToDecimal(dtCorInfo.Rows[0]["ctd_tipocambio"]);
                decimal costounidad = default(decimal), precioplaunidad = default(decimal);
                if (_idmonedaventa == ClassM1Loc.IdMoneda)
                {
                    costounidad = Convert.ToDecimal(dtCorInfo.Rows[0]["ctd_costom1"]);
                    precioplaunidad = Convert.ToDecimal(dtCorInfo.Rows[0]["ctd_precioplanom1"]);
                }
                else
                {
                    costounidad = Convert.ToDecimal(dtCorInfo.Rows[0]["ctd_costom2"]);
                    precioplaunidad = Convert.ToDecimal(dtCorInfo.Rows[0]["ctd_precioplanom2"]);
                }
                _Respuesta = false;
                using (frmEscalasDescuentoPV fr = new frmEscalasDescuentoPV())
                {
                    AddOwnedForm(fr);
                    fr._Ventana = "frmPVTouchVersatil";
                    fr._IdTemp = IdTemp;
                    fr._IdSucursal = _idsuco;
                    fr._IdTerminal = _idtero;
                    fr._IdArticulo = IdArticulo;
                    fr._Articulo = descripcion;
                    fr._CostoUnidad = costounidad;
                    fr._PrecioUnidad = precioplaunidad;
                    fr._Cantidad = cantidad;
                    fr._DtImpuestosTraslados = dtImpuestosTraslados;
                    fr._RetenerImpuestos = ClassCteLoc.RetenerImpuestos;
                    fr._M2Operacion = ClassM2Loc.Operacion;
                    fr._TipoCambio = tipocambio;
                    fr.ShowDialog();
                    RemoveOwnedForm(fr);
                }
                // Totals are recalculated only on a positive response, but the row is reselected
                // either way.
                if (_Respuesta)
                {
                    CalcularTotales();
                }
            }
            SeleccionarRenglon(rowindex);
            FocusNumeroCodigo();
        }
        /// <summary>
        /// Opens the receipt picker and loads the chosen receipts into the ticket. Image display is
        /// closed before the picker opens.
        /// </summary>
        void BuscarRecibos()
        {
            FocusNumeroCodigo();
            CerrarImagenes();
            _Respuesta = false;
            // The list is replaced with an empty one before the dialog, so CargarRecibo only sees
            // receipts chosen this time.
            _ListRecibos = new List<modRecibosIds>();
            using (frmTickets fr = new frmTickets())
            {
                AddOwnedForm(fr);
                fr._Seleccionar = true;
                fr._Ventana = "frmPVTouchVersatil";
                fr.ShowDialog();
                RemoveOwnedForm(fr);
            }
            // A false response leaves the ticket untouched, even if the list was filled.
            bool resultado = _Respuesta;
            if (!resultado)
            {
                return;
            }
            CargarRecibo();
        }
        /// <summary>
        /// Loads each selected receipt's lines into the ticket, then recomputes totals once for all
        /// of them.
        /// </summary>
        void CargarRecibo()
        {
            // An empty list returns before the cursor is changed.
            bool resultado = _ListRecibos.Count > 0;
            if (!resultado)
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            foreach (modRecibosIds rows in _ListRecibos)
            {
                int IdRecibo = rows.IdRecibo;
                int IdSucursal = rows.IdSucursal;
                int IdTerminal = rows.IdTerminal;
                // Each receipt is located by its own branch, terminal and id. The current _idsuco
                // and _idtero are also passed to both reads.
                DataTable dtDetalle = ClassTicLoc.LeerReciboDetalle(IdSucursal, IdTerminal, IdRecibo, _idsuco, _idtero);
                DataTable dtDetImpuestos = ClassTicLoc.LeerReciboDetalleImpuestos(IdSucursal, IdTerminal, IdRecibo, _idsuco, _idtero);
                // A receipt missing either its detail rows or its tax rows is skipped without a
                // message, and the loop moves to the next one.
                resultado = ClassAb.DatatableWhithRows(dtDetalle, dtDetImpuestos);
                if (resultado)
                {
                    CargarReciboDet(dtDetalle, dtDetImpuestos);
                }
            }
            Totales(-1);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Copies one receipt's lines into the temp ticket. The receipt's prices, cost, margin and
        /// discounts are kept. Units, brand, classes and attribute flags are read from current
        /// article data.
        /// </summary>
        void CargarReciboDet(DataTable dtDetalle, DataTable dtDetImpuestos)
        {
            DataRow[] rows;
            // Only main lines (subposition 1) are taken here, in receipt position order. For
            // example, position 1 with subpositions 1, 2, 3 and position 2 with subposition 1 give
            // two passes, and the variants 2 and 3 are loaded later under the new line.
            rows = dtDetalle.Select("det_subposicion = 1", "det_posicion ASC");
            foreach (DataRow row in rows)
            {
                int IdArticulo = Convert.ToInt32(row["det_idarticulo"]);
                int IdEscalaprecio = Convert.ToInt32(row["det_idescalaprecio"]);
                int IdTalla = Convert.ToInt32(row["det_idtalla"]);
                ValidarExisteArticulo(IdArticulo);
                ClassArtLoc = new claseArticulosaLocal(IdArticulo, _idsuco, 1);
                ClassAtriLoc = new claseArticulosAtributosLocal(IdArticulo);
                ClassEscPreLoc = new claseEscalasDePrecioaLocal(IdEscalaprecio);
                // Unlike the order and template loaders, the position comes from
                // LeerSiguientePosiTicDet rather than being set to the temp id.
                int IdTemp = ClassTicTempLoc.LeerSiguienteIdTempTicDet();
                int PosicionDet = ClassTicTempLoc.LeerSiguientePosiTicDet();
                int SubPosicionDet = 1;
                int Unidad2 = 0;
                int DisponibleAntes = 0;
                int DisponibleDespues = 0;
                int IdEmpleadoVenta = 0;
                int EsPromocion = 0;
                int Del = 1;
                string codigoarticulo = row["det_codigo"].ToString();
                string codigoarticulo2 = row["det_codigoalterno"].ToString();
                string codigo = codigoarticulo;
                string descripcion = row["det_descripcion"].ToString();
                decimal cantidad = Convert.ToDecimal(row["det_cantidad"], mexico);
                decimal cantidad2 = Convert.ToDecimal(row["det_cantidad2"], mexico);
                // IdArticulo2 is a plain copy of IdArticulo and is what gets stored on the line
                // and used for the warehouse split and courtesy.
                int IdArticulo2 = IdArticulo;
                decimal precioplanom1 = Convert.ToDecimal(row["det_precioplanom1"], mexico);
                string udvimpre = ClassArtLoc.UmVimpre;
                string udvimpre2 = ClassArtLoc.UmVimpre2;
                string udvclave = ClassArtLoc.UmVclave;
                string catclaveprodserv = ClassArtLoc.CatClaveProdServ;
                int idmarca = ClassArtLoc.IdMarca;
                string marca = ClassArtLoc.Marca;
                int idcla1 = ClassArtLoc.IdCla1;
                string cla1 = ClassArtLoc.Cla1;
                int idcla2 = ClassArtLoc.IdCla2;
                string cla2 = ClassArtLoc.Cla2;
                int idcla3 = ClassArtLoc.IdCla3;
                int IdObjetoImpuesto = ClassArtLoc.IdObjetoImpuesto;
                decimal costom1 = Convert.ToDecimal(row["det_costom1"], mexico);
                decimal margen = Convert.ToDecimal(row["det_margen"], mexico);
                // The discount columns come in three groups: base, m1 and m2. Each group has
                // percentage, unit and amount forms, and all are passed through as read.
                decimal descuentoporciento = Convert.ToDecimal(row["det_descuentoporciento"]);
                int m2 = Convert.ToInt32(row["det_m2"]);
                decimal tipocambio = Convert.ToDecimal(row["det_tipocambio"], mexico);
                string m2operacion = ClassM2Loc.Operacion;
                decimal descuento = Convert.ToDecimal(row["det_descuento"], mexico);
                decimal descuentounitario = Convert.ToDecimal(row["det_descuentounitario"], mexico);
                decimal descuentoimporte = Convert.ToDecimal(row["det_descuentoimporte"], mexico);
                decimal descuentoimporteunitario = Convert.ToDecimal(row["det_descuentoimporteunitario"], mexico);
                decimal descuentom1 = Convert.ToDecimal(row["det_descuentom1"], mexico);
                decimal descuentounitariom1 = Convert.ToDecimal(row["det_descuentounitariom1"], mexico);
                decimal descuentoimportem1 = Convert.ToDecimal(row["det_descuentoimportem1"], mexico);
                decimal descuentoimporteunitariom1 = Convert.ToDecimal(row["det_descuentoimporteunitariom1"], mexico);
                decimal descuentom2 = Convert.ToDecimal(row["det_descuentom2"], mexico);
                decimal descuentounitariom2 = Convert.ToDecimal(row["det_descuentounitariom2"], mexico);
                decimal descuentoimportem2 = Convert.ToDecimal(row["det_descuentoimportem2"], mexico);
                decimal descuentoimporteunitariom2 = Convert.ToDecimal(row["det_descuentoimporteunitariom2"], mexico);
                // The receipt's wholesale price type is carried onto the new line.
                int tipopreciomayoreo = Convert.ToInt32(row["det_tipopreciomayoreo"]);
                int posiciondet = 0;
                int subposiciondet = 0;
                int IdEscalaPrecio = IdEscalaprecio;
                string nombreescalaprecio = ClassEscPreLoc.Nombre;
                int IdCajaAnterior = 0;
                int envaseint = ClassArtLoc.EnvaseInt;
                int Pesado = ClassAtriLoc.Atributos.Contains("pesado") ? 1 : 0;
                int UsaLotes = ClassAtriLoc.Atributos.Contains("lotes") ? 1 : 0;
                int ProductoMedico = ClassAtriLoc.Atributos.Contains("recetamedica") ? 1 : 0;
                int IdCajaDestino = 0;
                int IdCajaCuentaPorPagar = 0;
                decimal CantidadAlmacenVenta, CantidadAlmacenEspecial;
                CantidadAlmacenVenta = 0;
                CantidadAlmacenEspecial = 0;
                GetSepararEspecial(IdArticulo2, cantidad, out CantidadAlmacenVenta, out CantidadAlmacenEspecial);
                // PosicionDetSii is the line's position on the receipt and is used only to find
                // its variants. IdTempOld is the temp id recorded on the receipt.
                int PosicionDetSii = Convert.ToInt32(row["det_posicion"]);
                int IdTempOld = Convert.ToInt32(row["det_idtemp"]);
                // The receipt's taxes recorded under IdTempOld are copied to the new IdTemp before
                // the row is written.
                SetImpuestosPosicionRecibo(IdTemp, IdTempOld, dtDetImpuestos);
                // IngresarDetalleTempDesc takes the discount values, IdTalla and the wholesale
                // type. Its argument order differs from IngresarDetalleTemp, so positions must be
                // checked against its own signature.
                ClassTicTempLoc.IngresarDetalleTempDesc(IdTemp, PosicionDet, SubPosicionDet, Unidad2, DisponibleAntes, DisponibleDespues, IdEmpleadoVenta, EsPromocion, Del, codigoarticulo, codigoarticulo2, codigo, descripcion, cantidad, cantidad2, IdArticulo2, precioplanom1, udvimpre, udvimpre2, udvclave, catclaveprodserv, idmarca, marca, idcla1, cla1, idcla2, cla2, idcla3, costom1, margen, descuentoporciento, m2, tipocambio, m2operacion, descuento, descuentounitario, descuentoimporte, descuentoimporteunitario, descuentom1, descuentounitariom1, descuentoimportem1, descuentoimporteunitariom1, descuentom2, descuentounitariom2, descuentoimportem2, descuentoimporteunitariom2, posiciondet, subposiciondet, IdEscalaPrecio, nombreescalaprecio, IdCajaAnterior, envaseint, Pesado, IdCajaDestino, IdCajaCuentaPorPagar, UsaLotes, ProductoMedico, IdTalla, IdObjetoImpuesto, _idalmacenventa, _idalmacenespecial, CantidadAlmacenVenta, CantidadAlmacenEspecial, tipopreciomayoreo);
                SetCortesia(IdArticulo2, IdTemp);
                ClassTicTempLoc.CalcularTotalRenglon(IdTemp, _idsuco, _idtero, ClassCteLoc.RetenerImpuestos, ClassM2Loc.Operacion, ClassAmbVenLoc.ActivarPromociones);
                // PosicionDetSii is an int, so concatenating it into the filter yields a numeric
                // comparison. The filter picks this line's variants in subposition order.
                string filter = "det_posicion = " + PosicionDetSii + " AND det_subposicion > 1";
                string sort = "det_subposicion ASC";
                DataRow[] subrows = dtDetalle.Select(filter, sort);
                // The variants are attached to the new PosicionDet, not to the receipt's position,
                // so they follow the line just inserted.
                CargarReciboVariantes(PosicionDet, subrows, dtDetImpuestos);
            }
        }
    }
}
