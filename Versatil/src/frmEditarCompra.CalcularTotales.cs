/*
 * Builds statement text for saving a purchase from the rows of dgvArticulos, and recalculates each
 * row's discounts, taxes, totals and converted costs. InventariarAplicarCambiosArtNube and
 * InventariarInvPendienteLoc walk the grid and join strings returned by helper objects, one per
 * line; the first can also add cost or price lines from UpdateCostoyMargen or UpdatePrecioDeLista,
 * depending on _tipoactualizar. Row totals go through CalcularTotalesTempMaster or
 * CalcularTotalesTempAllMaster, which choose a tax-table variant (nf) or a factor variant (F) from
 * ClassAmbArtLoc.TipoPrecio. Both variants write their results back into grid cells and then call
 * CalcularPreciosTempMaster. Supplier orders and adjustments are appended to the grid one article
 * at a time, with a recalculation after each row, and modal dialogs hand back their choice through
 * claseTemporalv.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCompra : Form
    {
        /// <summary>
        /// Returns one block of text and runs nothing itself. The block starts with the
        /// ClassComp.UpdateInventariadoStr line stamped with DateTime.Now. For each grid row it
        /// then adds an optional cost or price line, followed by the ClassArt.UpdateArticuloStr
        /// line for that article.
        /// </summary>
        private string InventariarAplicarCambiosArtNube(string idcompra, string sucursales)
        {
            // The exchange rate and purchase currency are read once, before the loop, so every row
            // uses the same values. If txtTipoDeCambio does not parse, the exception leaves the
            // method before any text is returned.
            decimal TipoDeCambio = System.Convert.ToDecimal(txtTipoDeCambio.Text, mexico);
            int IdMonedaCompra = System.Convert.ToInt32(cbMoneda.SelectedValue);

            StringBuilder str = new StringBuilder();
            str.AppendLine(ClassComp.UpdateInventariadoStr(idcompra, DateTime.Now));

            // Cells are read by column name. A null Value in a cell that is read with .ToString()
            // throws, and the caller gets no partial string.
            foreach (DataGridViewRow row in dgvArticulos.Rows)
            {
                int IdArticulo = System.Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                string Codigo = row.Cells["dgvcCodigo"].Value.ToString();
                string ArticuloNombre = row.Cells["dgvcNombre"].Value.ToString();
                decimal CantidadCompra = System.Convert.ToDecimal(row.Cells["dgvcCantidad"].Value, mexico);
                string CantidadCompraStr = CantidadCompra.ToString();
                decimal Cantidad = System.Convert.ToDecimal(row.Cells["dgvcCantidad2"].Value, mexico);
                string Cantidadstr = Cantidad.ToString();
                decimal Contenido = System.Convert.ToDecimal(row.Cells["dgvcContenido"].Value, mexico);
                decimal CostoCompra = System.Convert.ToDecimal(row.Cells["dgvcCostoFinal"].Value, mexico);
                decimal CostoCompraUnidad = System.Convert.ToDecimal(row.Cells["dgvcCostoFinalUnidad"].Value, mexico);
                decimal PrecioArticulo = System.Convert.ToDecimal(row.Cells["dgvcPrecio"].Value, mexico);
                decimal CostoCompraM1 = System.Convert.ToDecimal(row.Cells["dgvcCostoM1"].Value, mexico);
                decimal CostoUnidadM1 = System.Convert.ToDecimal(row.Cells["dgvcCostoUnidadM1"].Value, mexico);
                decimal PrecioPublico = System.Convert.ToDecimal(row.Cells["dgvcPrecioPublico"].Value, mexico);
                decimal Factor1 = System.Convert.ToDecimal(row.Cells["dgvcFactor1"].Value, mexico);
                decimal Factor2 = System.Convert.ToDecimal(row.Cells["dgvcFactor2"].Value, mexico);
                decimal Factor3 = System.Convert.ToDecimal(row.Cells["dgvcFactor3"].Value, mexico);
                decimal Factor4 = System.Convert.ToDecimal(row.Cells["dgvcFactor4"].Value, mexico);
                int IdUmCompra = System.Convert.ToInt32(row.Cells["dgvcIdUmCompra"].Value);
                string UmCompraStr = row.Cells["dgvcUmCompra"].Value.ToString();
                string ContenidoStr = Contenido.ToString();
                int IdUmVenta = System.Convert.ToInt32(row.Cells["dgvcIdUmVenta"].Value);
                string UmVentaStr = row.Cells["dgvcUmVenta"].Value.ToString();
                string Um2Str = row.Cells["dgvcUmCompra2"].Value.ToString();
                string CostoCompraStr = CostoCompra.ToString("##0.000000");
                string CostoUnidadStr = CostoCompraUnidad.ToString("##0.000000");

                // A value of 0 adds no cost or price line, 1 rewrites cost and margin, and 2 also
                // writes list prices and factors. Any other value behaves like 0. When
                // UpdateCostoyMargen returns an empty string, AppendLine still adds a blank line.
                switch (_tipoactualizar)
                {
                    case 0:
                        break;
                    case 1:
                        str.AppendLine(UpdateCostoyMargen(IdArticulo, CostoCompra, CostoCompraUnidad, CostoCompraM1, CostoUnidadM1, sucursales));
                        break;
                    case 2:
                        // The dgvcPrecio cell goes in as precio and the dgvcPrecioPublico cell as
                        // preciom1, and UpdatePrecioDeLista computes its margin from that second
                        // value.
                        str.AppendLine(UpdatePrecioDeLista(IdArticulo, CostoCompra, CostoCompraUnidad, CostoCompraM1, CostoUnidadM1, PrecioArticulo, PrecioPublico, TipoDeCambio, Factor1, Factor2, Factor3, Factor4, sucursales));
                        break;
                }

                // The article line is appended for every row whatever _tipoactualizar is, and
                // always after that row's cost or price line.
                str.AppendLine(ClassArt.UpdateArticuloStr(IdArticulo, ArticuloNombre, IdUmCompra, ContenidoStr, IdUmVenta, IdMonedaCompra));
            }
            return str.ToString();
        }

        /// <summary>
        /// Builds pending-inventory text. A script variable is declared once; then each row gets a
        /// statement that loads the next temporary id into that variable, followed by an insert
        /// that uses it. The id statement must come before the insert, because the insert reads the
        /// variable the id statement has just set.
        /// </summary>
        private string InventariarInvPendienteLoc(string idcompra, DateTime fechainventario)
        {
            int IdSucursal = System.Convert.ToInt32(cbSucursales.SelectedValue);
            int IdAlmacen = System.Convert.ToInt32(cbAlmacen.SelectedValue);
            // A purchase counts as special when pbCompraEspecial shows an image. In that case the
            // warehouse comes from cbAlmacenEspecial instead of cbAlmacen.
            bool Especial = pbCompraEspecial.Image != null;
            if (Especial) IdAlmacen = System.Convert.ToInt32(cbAlmacenEspecial.SelectedValue);
            int IdMoneda = System.Convert.ToInt32(cbMoneda.SelectedValue);

            // This reassigns the form field ClassMTemp from the selected currency, and its
            // Descripcion becomes Documento for every inserted row.
            ClassMTemp = new ZalviVan.claseMonedasLocal(IdMoneda);

            // These values are the same in every insert; of the group, only Documento depends on
            // the form.
            int Empresa = 0;
            int Sucursal = 0;
            int Almacen = 0;
            string Clav_Sat = string.Empty;
            int Tipo_Movimiento = 0;
            int Num_Factura = 0;
            int Tipo_Catalogo = 0;
            int Tipo_Compra = 0;
            string Documento = ClassMTemp.Descripcion;
            string Talla_Nc = string.Empty;
            int Lote_Pie = 0;
            string Num_Serie = string.Empty;
            string Num_Pedimento = string.Empty;
            int Tipo_Prov = 9;
            string Tipo_Doc = "COMPRA";
            int Num_Postura = 0;
            string varidtempinv = "@idtempinv";

            StringBuilder str = new StringBuilder();
            // The declaration is emitted once, ahead of the loop, so every row's pair of
            // statements reuses the same variable.
            str.AppendLine(ClassC.VariableDeclararSql(varidtempinv, "INT"));

            foreach (DataGridViewRow row in dgvArticulos.Rows)
            {
                int Idarticulo = System.Convert.ToInt32(row.Cells["dgvcIdArticulo"].Value);
                string ArticuloNombre = row.Cells["dgvcNombre"].Value.ToString();
                decimal CantidadCompra = System.Convert.ToDecimal(row.Cells["dgvcCantidad"].Value, mexico);
                string Cantidad = CantidadCompra.ToString();
                decimal Cantidad2 = System.Convert.ToDecimal(row.Cells["dgvcCantidad2"].Value, mexico);
                string Cantidad2str = Cantidad2.ToString();
                decimal CostoFinal = System.Convert.ToDecimal(row.Cells["dgvcCostoFinal"].Value, mexico);
                int IdumCompra = System.Convert.ToInt32(row.Cells["dgvcIdUmCompra"].Value);
                string Ultima_UM = row.Cells["dgvcUmCompra"].Value.ToString();
                decimal deContenido = System.Convert.ToDecimal(row.Cells["dgvcContenido"].Value);
                string Contenido = deContenido.ToString();
                int IdUmVenta = System.Convert.ToInt32(row.Cells["dgvcIdUmVenta"].Value);
                string UM_Venta = row.Cells["dgvcUmVenta"].Value.ToString();
                string UmAlterna = row.Cells["dgvcUmCompra2"].Value.ToString();
                string CostoFinalstr = CostoFinal.ToString("##0.000000");

                // ClassArtLoc is replaced for each row with the article at the selected branch,
                // and 1 is passed as the last argument. Its CostoCompraM1str goes into the insert
                // as Actual_Costo, next to the new CostoFinalstr.
                ClassArtLoc = new ZalviVan.claseArticulosaLocal(Idarticulo, IdSucursal, 1);
                string Actual_Costo = ClassArtLoc.CostoCompraM1str;
                // Quantity in content units is the purchased quantity times Contenido, rounded to
                // three decimals. For example, 2.5 × 12 = 30.000, and 1.3333 × 3 = 3.9999 becomes
                // 4.000.
                decimal Dec_Cantidad = Math.Round(CantidadCompra * deContenido, 3);
                string Cantidadstr = Dec_Cantidad.ToString();
                str.AppendLine(ClassArtLoc.SiguienteIdTempInventarioPendienteNew(varidtempinv));
                // The insert receives Cantidadstr, the quantity multiplied by content, together
                // with Cantidad2str from the second quantity column.
                str.AppendLine(ClassArtLoc.InsertArticuloInventarioPendiente(varidtempinv, _idsuco, _idtero, ClassO.IdUsuario, fechainventario, Empresa, Sucursal, Almacen, Clav_Sat, Tipo_Movimiento, idcompra, Num_Factura, Tipo_Catalogo, Tipo_Compra, Ultima_UM, Contenido, UM_Venta, Documento, CostoFinalstr, Actual_Costo, Talla_Nc, Lote_Pie, Num_Serie, Num_Pedimento, Tipo_Prov, Tipo_Doc, Idarticulo, ArticuloNombre, IdAlmacen, Cantidadstr, Cantidad2str, UmAlterna, Num_Postura));
            }

            return str.ToString();
        }

        /// <summary>
        /// Parses sucursales into branch ids. For each branch it loads the article in currency 1
        /// and reads the PrecioM1 stored for that branch. It then computes the margin of that price
        /// over the new unit cost in M1, using the article's taxes at that branch, and emits two
        /// lines per branch.
        /// </summary>
        private string UpdateCostoyMargen(int idarticulo, decimal costocompra, decimal costounidad, decimal costocompram1, decimal costounidadm1, string sucursales)
        {
            List<int> Lista = ClassAb.Int32Lista(sucursales);
            int IdMonedaP1 = 1;

            // Without a format provider, ToString uses the current culture's decimal separator,
            // and this pattern always gives six decimals (12.5 becomes "12.500000").
            string CostoCompraStr = costocompra.ToString("##0.000000");
            string CostoUnidadStr = costounidad.ToString("##0.000000");
            string CostoCompraM1Str = costocompram1.ToString("##0.000000");
            string CostoUnidadM1Str = costounidadm1.ToString("##0.000000");

            StringBuilder Sql = new StringBuilder();

            foreach (int i in Lista)
            {
                ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, i, IdMonedaP1);

                decimal PrecioM1 = ClassArtLoc.PrecioM1;

                System.Data.DataTable dtimpuestosArticulos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, i);
                bool NoError = ClassAb.DatatableWhithRows(dtimpuestosArticulos);

                if (NoError)
                {
                    // The margin uses the price already stored for the branch, not a price from
                    // the grid, so only the cost side changes.
                    decimal Margen = ClassAb.GetMargen(PrecioM1, costounidadm1, dtimpuestosArticulos);
                    string MargenStr = Margen.ToString("##0.000000");

                    Sql.AppendLine(ClassSuc.UpdatePrecioArticulosEnComprasRapidasStr(idarticulo, i, IdMonedaP1, CostoCompraStr, CostoUnidadStr, CostoCompraM1Str, CostoUnidadM1Str, MargenStr));
                    Sql.AppendLine(ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, idarticulo.ToString(), i, MargenStr));
                }

                // The result is all or nothing. With branches 1, 2 and 3, where only branch 3 has
                // no tax rows, the lines already built for 1 and 2 are cleared and an empty string
                // is returned.
                if (!NoError)
                {
                    Sql.Clear();
                    break;
                }
            }

            return Sql.ToString();
        }

        /// <summary>
        /// Uses the same branch loop as UpdateCostoyMargen, but the margin comes from the preciom1
        /// argument. The update line also carries the exchange rate, both prices and four factors.
        /// A branch with no tax rows is skipped on its own, while the other branches still get
        /// their lines.
        /// </summary>
        private string UpdatePrecioDeLista(int idarticulo, decimal costocompra, decimal costounidad, decimal costocompram1, decimal costounidadm1, decimal precio, decimal preciom1, decimal tipocambio, decimal factor1, decimal factor2, decimal factor3, decimal factor4, string sucursales)
        {
            List<int> Lista = ClassAb.Int32Lista(sucursales);
            int IdMonedaP1 = 1;

            // Formats: the rate gets four decimals, costs six, prices two. Factors get up to six
            // decimals with trailing zeros dropped, so 1.25 becomes "1.25" and 2 becomes "2".
            string Ftc = tipocambio.ToString("##0.0000");
            string CostoCompraStr = costocompra.ToString("##0.000000");
            string CostoUnidadStr = costounidad.ToString("##0.000000");
            string CostoCompraM1Str = costocompram1.ToString("##0.000000");
            string CostoUnidadM1Str = costounidadm1.ToString("##0.000000");
            string PrecioStr = precio.ToString("##0.00");
            string PrecioM1Str = preciom1.ToString("##0.00");
            string Factor1Str = factor1.ToString("##0.######");
            string Factor2Str = factor2.ToString("##0.######");
            string Factor3Str = factor3.ToString("##0.######");
            string Factor4Str = factor4.ToString("##0.######");

            StringBuilder Sql = new StringBuilder();

            foreach (int i in Lista)
            {
                DataTable dtimpuestosArticulos = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, i);
                bool NoError = ClassAb.DatatableWhithRows(dtimpuestosArticulos);

                // Skipping here leaves that branch's price and margin untouched while the later
                // branches are still processed.
                if (!NoError) continue;

                decimal Margen = ClassAb.GetMargen(preciom1, costounidadm1, dtimpuestosArticulos);
                string MargenStr = Margen.ToString("##0.000000");

                Sql.AppendLine(ClassSuc.UpdatePrecioArticulosEnComprasRapidasStr(idarticulo, i, IdMonedaP1, Ftc, CostoCompraStr, CostoUnidadStr, CostoCompraM1Str, CostoUnidadM1Str, MargenStr, PrecioStr, PrecioM1Str, Factor1Str, Factor2Str, Factor3Str, Factor4Str));
                Sql.AppendLine(ClassEscPre.UpdateEscalaArticuloMargenTrabajoStr(1, idarticulo.ToString(), i, MargenStr));
            }

            return Sql.ToString();
        }

        /// <summary>
        /// Looks up a purchase by supplier, branch, warehouse, series, folio and date, and returns
        /// the cxp_id of the first matching row as text. When no row matches it returns "0", which
        /// callers must read as not found.
        /// </summary>
        private string UltimaCompra(int idproveedor, int idsucursal, int idalmacen, string serie, string folio, DateTime fechainventario)
        {
            DataTable dtcompra = ClassComp.LeerCompra(idproveedor, idsucursal, idalmacen, serie, folio, fechainventario);
            bool NoError = ClassAb.DatatableWhithRows(dtcompra);

            if (!NoError) return "0";

            string Cxp_ID = System.Convert.ToString(dtcompra.Rows[0]["cxp_id"]);
            return Cxp_ID;
        }

        /// <summary>
        /// Runs RestarExistencias on a thread-pool thread. Because the method is async void, the
        /// caller cannot await it, and an exception comes back on the captured UI synchronization
        /// context rather than to the caller.
        /// </summary>
        private async void RestarExistenciasAsync()
        {
            await System.Threading.Tasks.Task.Run(() => RestarExistencias());
        }

        private void RestarExistencias()
        {
            ClassA.RestarExistenciasBase();
        }

        /// <summary>
        /// Opens the order list in selection mode and reads the choice from claseTemporalv after
        /// the dialog has been disposed. It stores the order and supplier ids in _idpedido and
        /// _idproveedormaster, shows the supplier name, and appends the order lines.
        /// </summary>
        private void BuscarPedidoProveedor()
        {
            using (frmPedidosAProveedor FSalidaBCMT = new frmPedidosAProveedor())
            {
                FSalidaBCMT._Seleccionar = true;
                FSalidaBCMT.ShowDialog();
            }

            // If the user closes the dialog without choosing, the method returns before the cursor
            // or any field is changed.
            bool ValutaHabilitada = claseTemporalv.Seleccionado;
            if (!ValutaHabilitada) return;

            Cursor = Cursors.WaitCursor;

            ClassPedProve = new ZalviVan.clasePedidosProveedores(claseTemporalv.IdPedido);
            _idpedido = claseTemporalv.IdPedido;
            _idproveedormaster = ClassPedProve.IdProveedor;

            ClassProvLoc = new ZalviVan.claseProveedoresLocal(_idproveedormaster);
            lblNombreProveedor.Text = ClassProvLoc.Nombre;

            DataTable dtArticulos = ClassPedProve.LeerDetallePedido(claseTemporalv.IdPedido);

            // The lines are added after any rows already in the grid, which is not cleared first.
            IngresarDetallePedido(dtArticulos);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Quantities are turned into text with at most three decimals, so 2.5000 becomes "2.5".
        /// Each row is recalculated right after it is added, without validation, and the totals are
        /// refreshed once at the end.
        /// </summary>
        private void IngresarDetallePedido(DataTable dtArticulos)
        {
            bool NoError = ClassAb.DatatableWhithRows(dtArticulos);
            if (!NoError) return;

            foreach (DataRow itemrow in dtArticulos.Rows)
            {
                int IdArticulo = System.Convert.ToInt32(itemrow["pedd_idarticulo"]);
                string Cantidad = System.Convert.ToDecimal(itemrow["pedd_cantidad"], mexico).ToString("##0.###");

                IngresarDetalleNormal(IdArticulo, Cantidad);
                // Treats the newly added row as the last row of the grid, which holds only if
                // IngresarDetalleNormal adds one row at the end.
                int Renglon = dgvArticulos.RowCount - 1;
                CalcularTotalesTempMaster(Renglon, false);
            }

            MostrarTotales();

            txtCodigo.Clear();
            txtCodigo.Focus();
        }

        /// <summary>
        /// Lets the user pick an inventory adjustment and copies its header into the form's fields
        /// and combos. It then resets the branch and currency selection to match the adjustment and
        /// appends its summarized lines. Each early return puts the cursor back to Default first.
        /// </summary>
        private void BuscarAjustes()
        {
            using (frmAlmacenesAjustes FTerceros = new frmAlmacenesAjustes())
            {
                FTerceros._Seleccionar = true;
                FTerceros.ShowDialog();
            }

            bool HaySeleccion = claseTemporalv.Seleccionado;
            if (!HaySeleccion) return;

            Cursor = Cursors.WaitCursor;
            DataTable dtentrada = ClassInv.LeerAjuste(claseTemporalv.IdInventario);
            HaySeleccion = ClassAb.DatatableWhithRows(dtentrada);

            if (!HaySeleccion)
            {
                Cursor = Cursors.Default;
                return;
            }

            // Every header value comes from the first row of the result.
            _idajuste = System.Convert.ToInt32(dtentrada.Rows[0]["almaju_id"]);
            int IdSucursal = System.Convert.ToInt32(dtentrada.Rows[0]["almaju_idsucursal"]);
            int IdAlmacen = System.Convert.ToInt32(dtentrada.Rows[0]["almaju_idalmacen"]);
            int IdProveedor = System.Convert.ToInt32(dtentrada.Rows[0]["almaju_idproveedor"]);
            int IdMoneda = System.Convert.ToInt32(dtentrada.Rows[0]["almaju_idmoneda"]);
            string Serie = dtentrada.Rows[0]["almaju_serie"].ToString();
            string Folio = dtentrada.Rows[0]["almaju_folio"].ToString();
            DateTime Fecha = System.Convert.ToDateTime(dtentrada.Rows[0]["almaju_fechadoc"]);

            _idproveedormaster = IdProveedor;
            // Series and folio are joined with no separator, so "A" and "123" give "A123".
            _folioajuste = Serie + Folio;

            txtFolioAjuste.Text = _folioajuste;
            dtpFechaDocumento.Value = Fecha;
            txtDocumentoSerie.Text = Serie;
            txtDocumentoFolio.Text = Folio;
            cbMoneda.SelectedValue = IdMoneda.ToString();
            cbSucursales.SelectedValue = IdSucursal;
            cbAlmacen.SelectedValue = IdAlmacen;

            // All branches are cleared first so that only the adjustment's branch stays selected,
            // and SeleccionarMoneda runs after cbMoneda has already been set.
            DesSeleccionarTodasSucursales();
            SeleccionarSucursal(IdSucursal);
            SeleccionarMoneda(false);

            ClassProvLoc = new ZalviVan.claseProveedoresLocal(_idproveedormaster);
            lblNombreProveedor.Text = ClassProvLoc.Nombre;

            // The detail is read with the same IdInventario as the header, and it uses the
            // det_idarticulo and det_cantidad columns.
            DataTable dtArticulos = ClassInv.LeerAjusteDetalleResumen(claseTemporalv.IdInventario);
            HaySeleccion = ClassAb.DatatableWhithRows(dtArticulos);

            if (!HaySeleccion)
            {
                Cursor = Cursors.Default;
                return;
            }

            IngresarDetalleAjuste(dtArticulos);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Works like IngresarDetallePedido but reads the adjustment's det_* columns. Quantities
        /// are trimmed to three decimals, each new last row is recalculated without validation, and
        /// the totals are refreshed once.
        /// </summary>
        private void IngresarDetalleAjuste(DataTable dtArticulos)
        {
            bool NoError = ClassAb.DatatableWhithRows(dtArticulos);

            if (!NoError) return;

            foreach (DataRow itemrow in dtArticulos.Rows)
            {
                int IdArticulo = System.Convert.ToInt32(itemrow["det_idarticulo"]);
                string Cantidad = System.Convert.ToDecimal(itemrow["det_cantidad"], mexico).ToString("##0.###");

                IngresarDetalleNormal(IdArticulo, Cantidad);
                int Renglon = dgvArticulos.RowCount - 1;
                CalcularTotalesTempMaster(Renglon, false);
            }

            MostrarTotales();

            txtCodigo.Clear();
            txtCodigo.Focus();
        }

        /// <summary>
        /// Refreshes only the totals. No row is recalculated, and nothing changes when validation
        /// fails.
        /// </summary>
        private void CalcularDescuentoAtotal()
        {
            bool NoError = ValidarCalcularTotal();
            if (NoError == true) MostrarTotales();
        }

        /// <summary>
        /// Stops when the grid check reports false. Otherwise it recalculates every row and then
        /// the totals.
        /// </summary>
        private void CalcularDescuentos()
        {
            bool BandGrid = ClassAb.GridWhithRows(dgvArticulos, 0);
            if (BandGrid == false) return;

            CalcularTotalesTempAllMaster();

            MostrarTotales();
        }

        /// <summary>
        /// The calculator allows two decimals and zero. "uno" writes the result to txtDesc1 and
        /// "dos" to txtDesc2, each with the caret moved to the end. Any other key changes no box
        /// but still recalculates every row.
        /// </summary>
        private void SeleccionarDescuentos(string descuento)
        {
            using (frmCalculadora FCal = new frmCalculadora())
            {
                FCal._Titulo = "PORCIENTO";
                FCal._Decimales = 2;
                FCal._PermitirCero = true;
                FCal.ShowDialog();
            }

            bool HaySeleccion = claseTemporalv.Seleccionado;
            if (!HaySeleccion) return;

            Cursor = Cursors.WaitCursor;

            switch (descuento)
            {
                case "uno":
                    txtDesc1.Text = claseTemporalv.Teclado[0];
                    txtDesc1.SelectionStart = txtDesc1.Text.Length;
                    break;
                case "dos":
                    txtDesc2.Text = claseTemporalv.Teclado[0];
                    txtDesc2.SelectionStart = txtDesc2.Text.Length;
                    break;
            }

            CalcularDescuentos();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The title is the key in upper case plus " IMPORTE", for example "SUMAR IMPORTE".
        /// "restar" puts a minus sign in front of the value, so 50 is stored as "-50". Only
        /// MostrarTotales runs; the rows are not recalculated.
        /// </summary>
        private void SeleccionarAjuste(string tipoajuste)
        {
            string Titulo = tipoajuste.ToUpper() + " IMPORTE";
            using (frmCalculadora FCal = new frmCalculadora())
            {
                FCal._Titulo = Titulo;
                FCal._Decimales = 2;
                FCal._PermitirCero = true;
                FCal.ShowDialog();
            }

            bool HaySeleccion = claseTemporalv.Seleccionado;
            if (!HaySeleccion) return;
            Cursor = Cursors.WaitCursor;

            switch (tipoajuste)
            {
                case "sumar":
                    txtDescuentoaTotal.Text = claseTemporalv.Teclado[0];
                    break;
                case "restar":
                    txtDescuentoaTotal.Text = "-" + claseTemporalv.Teclado[0];
                    break;
            }

            txtDescuentoaTotal.SelectionStart = txtDescuentoaTotal.Text.Length;
            MostrarTotales();

            Cursor = Cursors.Default;
        }

        #region "Calcular Totales de Compards de venta"

        /// <summary>
        /// TipoPrecio 1 uses the tax-table path and 3 uses the factor path. Value 2, and any other
        /// value, leaves the grid unchanged.
        /// </summary>
        private void CalcularTotalesTempAllMaster()
        {
            switch (ClassAmbArtLoc.TipoPrecio)
            {
                case 1:
                    CalcularTotalesTempAllnf();
                    break;
                case 2:
                    break;
                case 3:
                    CalcularTotalesTempAllF();
                    break;
            }
        }

        /// <summary>
        /// Validates once for the whole grid, then passes true so that each row is also validated
        /// on its own and skipped if it fails.
        /// </summary>
        private void CalcularTotalesTempAllnf()
        {
            bool NoError = ValidarCalcularTotal();
            if (!NoError) return;

            for (int Renglon = 0; Renglon < dgvArticulos.RowCount; Renglon++)
            {
                CalcularTotalesTempnf(Renglon, true);
            }
        }

        private void CalcularTotalesTempAllF()
        {
            bool NoError = ValidarCalcularTotal();
            if (!NoError) return;

            for (int Renglon = 0; Renglon < dgvArticulos.RowCount; Renglon++)
            {
                CalcularTotalesTempF(Renglon, true);
            }
        }

        /// <summary>
        /// ValidarInfo is passed through unchanged. The order and adjustment loaders pass false so
        /// their freshly added rows are calculated without checks.
        /// </summary>
        private void CalcularTotalesTempMaster(int renglon, bool ValidarInfo)
        {
            switch (ClassAmbArtLoc.TipoPrecio)
            {
                case 1:
                    CalcularTotalesTempnf(renglon, ValidarInfo);
                    break;
                case 2:
                    break;
                case 3:
                    CalcularTotalesTempF(renglon, ValidarInfo);
                    break;
            }
        }

        /// <summary>
        /// Reads the tax rows linked to this row's temporary detail id. It applies the cascading
        /// discounts, computes the amount, the "003" base, the taxes and the total, converts the
        /// costs for M1, writes every cell, and finally recalculates prices. The tax lookups run
        /// outside the try, so their errors reach the caller, while anything thrown inside is
        /// swallowed.
        /// </summary>
        private void CalcularTotalesTempnf(int renglon, bool ValidarInfo)
        {
            bool NoError = true;
            if (ValidarInfo)
            {
                NoError = ValidarCalcularTotalM1(renglon);
                if (!NoError) return;
            }

            int IdTemp = System.Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdTemp"].Value);
            string ImpuestosIds = ClassCompLoc.LeerDetCompraImpueLista(IdTemp);

            DataTable dtimptrasladosImpu = ClassImpueLoc.LeerImpuestosPorIds(ImpuestosIds);

            int IdMonedaC = System.Convert.ToInt32(cbMoneda.SelectedValue);
            decimal tipodecamio = System.Convert.ToDecimal(txtTipoDeCambio.Text, mexico);

            try
            {
                //Inicializa Variables
                int Idarticulo = System.Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value);
                decimal Cantidad = System.Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Value, mexico);
                decimal CostoCompra = System.Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCosto"].Value, mexico);
                decimal Contenido = System.Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcContenido"].Value, mexico);
                decimal CostoAncho = System.Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcPrecioPublico"].Value, mexico);

                decimal Costofinal = CostoCompra;

                decimal MontoDesc = 0;
                decimal TotalDescuento = 0m;

                // Discount cells hold percentages, so each is divided by 100; for example, 10
                // becomes 0.10.
                decimal dsc1 = ClassAb.Dec0(dgvArticulos.Rows[renglon].Cells["dgvcDesc1"]) / 100m;
                decimal dsc2 = ClassAb.Dec0(dgvArticulos.Rows[renglon].Cells["dgvcDesc2"]) / 100m;
                decimal dsc3 = ClassAb.Dec0(dgvArticulos.Rows[renglon].Cells["dgvcDesc3"]) / 100m;
                decimal dsc4 = ClassAb.Dec0(dgvArticulos.Rows[renglon].Cells["dgvcDesc4"]) / 100m;
                decimal dsc5 = ClassAb.Dec0(dgvArticulos.Rows[renglon].Cells["dgvcDesc5"]) / 100m;
                decimal dsc6 = ClassAb.Dec0(dgvArticulos.Rows[renglon].Cells["dgvcDesc6"]) / 100m;

                // The discounts cascade: each one applies to the cost left after the earlier ones.
                // With cost 100, 10% then 5%: 100 × 0.10 = 10 leaves 90, then 90 × 0.05 = 4.5
                // leaves 85.5. The total discount is 14.5, not 15. A percentage of zero or less is
                // skipped.
                if (dsc1 > 0)
                {
                    MontoDesc = CostoCompra * dsc1;
                    Costofinal -= MontoDesc;
                    TotalDescuento += MontoDesc;
                    CostoCompra = CostoCompra - MontoDesc;
                }

                if (dsc2 > 0)
                {
                    MontoDesc = CostoCompra * dsc2;
                    Costofinal -= MontoDesc;
                    TotalDescuento += MontoDesc;
                    CostoCompra = CostoCompra - MontoDesc;
                }
                if (dsc3 > 0)
                {
                    MontoDesc = CostoCompra * dsc3;
                    Costofinal -= MontoDesc;
                    TotalDescuento += MontoDesc;
                    CostoCompra = CostoCompra - MontoDesc;
                }

                if (dsc4 > 0)
                {
                    MontoDesc = CostoCompra * dsc4;
                    Costofinal -= MontoDesc;
                    TotalDescuento += MontoDesc;
                    CostoCompra = CostoCompra - MontoDesc;
                }

                if (dsc5 > 0)
                {
                    MontoDesc = CostoCompra * dsc5;
                    Costofinal -= MontoDesc;
                    TotalDescuento += MontoDesc;
                    CostoCompra = CostoCompra - MontoDesc;
                }

                if (dsc6 > 0)
                {
                    MontoDesc = CostoCompra * dsc6;
                    Costofinal -= MontoDesc;
                    TotalDescuento += MontoDesc;
                    CostoCompra = CostoCompra - MontoDesc;
                }

                // The cost is rounded to six decimals before it is multiplied. For example, 3 ×
                // 85.5 = 256.5 is the amount the taxes are computed on.
                Costofinal = Math.Round(Costofinal, 6);
                decimal Importe = Math.Round(Cantidad * Costofinal, 6);
                decimal BaseIeps = 0;
                decimal IvaSf = 0;
                decimal ImpuestosSf = 0;

                // The first pass only finds the "003" base, amount × (1 + rate/100). For example,
                // 256.5 × 1.08 = 277.02. If there are several "003" rows, the last one wins.
                foreach (DataRow item in dtimptrasladosImpu.Rows)
                {
                    string clavesat = item["imp_clavesat"].ToString();
                    decimal porc = System.Convert.ToDecimal(item["imp_tasa"]) / 100m + 1;
                    if (clavesat == "003") BaseIeps = Math.Round(Importe * porc, 6);
                }

                foreach (DataRow item in dtimptrasladosImpu.Rows)
                {
                    decimal porc = System.Convert.ToDecimal(item["imp_tasa"]) / 100m;
                    string clavesat = item["imp_clavesat"].ToString();

                    // Each "001"/"002" row is taxed on the "003" base when that base is positive,
                    // and otherwise on the amount; each row is rounded to two decimals. For
                    // example, 277.02 × 0.16 = 44.3232 gives 44.32. Each "003" row adds amount ×
                    // rate, here 256.5 × 0.08 = 20.52. Other keys add nothing.
                    switch (clavesat)
                    {
                        case "001":
                        case "002":
                            {
                                if (BaseIeps > 0)
                                {
                                    IvaSf += Math.Round(BaseIeps * porc, 2);
                                    break;
                                }

                                IvaSf += Math.Round(Importe * porc, 2);
                                break;
                            }

                        case "003":
                            ImpuestosSf += Math.Round(Importe * porc, 2);
                            break;
                    }
                }

                TotalDescuento = Math.Round(TotalDescuento, 2);
                // Unit cost is the final cost divided by Contenido, so 85.5 / 12 = 7.125. A
                // Contenido of zero throws here, before any cell is written, and the empty catch
                // leaves the row exactly as it was.
                decimal CostoUnidad = Math.Round(Costofinal / Contenido, 6);
                decimal PrecioDeCostoMonedaM1 = Costofinal;
                decimal CostoUnMonedaM1 = CostoUnidad;

                // The M1 costs are converted only when the purchase currency is ClassM2Loc's
                // currency, using ClassM1Loc.Operacion and the typed exchange rate at six
                // decimals. Otherwise they equal the plain costs.
                if (IdMonedaC == ClassM2Loc.IdMoneda)
                {
                    PrecioDeCostoMonedaM1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, Costofinal, tipodecamio, 6);
                    CostoUnMonedaM1 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, CostoUnidad, tipodecamio, 6);
                }

                // Continuing the example: 256.5 + 44.32 + 20.52 = 321.34.
                decimal Total = Math.Round(Importe + IvaSf + ImpuestosSf, 2);

                dgvArticulos.Rows[renglon].Cells["dgvcCostoFinal"].Value = Costofinal.ToString("##0.000000");
                dgvArticulos.Rows[renglon].Cells["dgvcCostoFinalUnidad"].Value = CostoUnidad.ToString("##0.000000");
                dgvArticulos.Rows[renglon].Cells["dgvcImporte"].Value = Importe.ToString("##0.00");
                dgvArticulos.Rows[renglon].Cells["dgvcImporteDescuento"].Value = TotalDescuento.ToString("##0.00");
                dgvArticulos.Rows[renglon].Cells["dgvcIvaSf"].Value = IvaSf.ToString("##0.00");
                dgvArticulos.Rows[renglon].Cells["dgvcImpuestoSf"].Value = ImpuestosSf.ToString("##0.00");
                dgvArticulos.Rows[renglon].Cells["dgvcTotal"].Value = Total.ToString("##0.00");
                // Unlike the other cells, the two M1 cells are formatted with group separators, so
                // 1234.5 is written as 1,234.500000 in cultures that use a comma.
                dgvArticulos.Rows[renglon].Cells["dgvcCostoM1"].Value = PrecioDeCostoMonedaM1.ToString("###,##0.000000");
                dgvArticulos.Rows[renglon].Cells["dgvcCostoUnidadM1"].Value = CostoUnMonedaM1.ToString("###,##0.000000");

                // Runs only after every cell above has been written and only when nothing in the
                // try has thrown.
                CalcularPreciosTempMaster(renglon);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The factor variant uses no tax table. The only tax is taken from the dgvcFactor2 cell,
        /// and dgvcImpuestoSf is always set to "0". Everything, including reading the currency and
        /// the exchange rate, is inside the try, so any parse failure leaves the row silently
        /// unchanged.
        /// </summary>
        private void CalcularTotalesTempF(int renglon, bool ValidarInfo)
        {
            bool NoError = true;
            if (ValidarInfo)
            {
                NoError = ValidarCalcularTotalM1(renglon);
                if (!NoError) return;
            }

            try
            {
                //Inicializa Variables
                int IdMonedaC = System.Convert.ToInt32(cbMoneda.SelectedValue);
                decimal tipodecamio = System.Convert.ToDecimal(txtTipoDeCambio.Text, mexico);

                int IdTemp = System.Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdTemp"].Value);

                int Idarticulo = System.Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value);
                decimal Cantidad = System.Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Value, mexico);
                decimal Costo = System.Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCosto"].Value, mexico);
                decimal Contenido = System.Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcContenido"].Value, mexico);
                decimal CostoAncho = System.Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcPrecioPublico"].Value, mexico);

                decimal Costofinal = Costo;
                decimal Factor = System.Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcFactor2"].Value, mexico);

                decimal MontoDesc = 0;
                decimal TotalDescuento = 0;

                // Dividing by the integer 100 still gives decimal division, with the same results
                // as the nf variant.
                decimal dsc1 = ClassAb.Dec0(dgvArticulos.Rows[renglon].Cells["dgvcDesc1"]) / 100;
                decimal dsc2 = ClassAb.Dec0(dgvArticulos.Rows[renglon].Cells["dgvcDesc2"]) / 100;
                decimal dsc3 = ClassAb.Dec0(dgvArticulos.Rows[renglon].Cells["dgvcDesc3"]) / 100;
                decimal dsc4 = ClassAb.Dec0(dgvArticulos.Rows[renglon].Cells["dgvcDesc4"]) / 100;
                decimal dsc5 = ClassAb.Dec0(dgvArticulos.Rows[renglon].Cells["dgvcDesc5"]) / 100;
                decimal dsc6 = ClassAb.Dec0(dgvArticulos.Rows[renglon].Cells["dgvcDesc6"]) / 100;

                if (dsc1 > 0)
                {
                    MontoDesc = Costo * dsc1;
                    Costofinal -= MontoDesc;
                    TotalDescuento += MontoDesc;
                    Costo -= MontoDesc;
                }

                if (dsc2 > 0)
                {
                    MontoDesc = Costo * dsc2;
                    Costofinal -= MontoDesc;
                    TotalDescuento += MontoDesc;
                    Costo -= MontoDesc;
                }

                if (dsc3 > 0)
                {
                    MontoDesc = Costo * dsc3;
                    Costofinal -= MontoDesc;
                    TotalDescuento += MontoDesc;
                    Costo -= MontoDesc;
                }

                if (dsc4 > 0)
                {
                    MontoDesc = Costo * dsc4;
                    Costofinal -= MontoDesc;
                    TotalDescuento += MontoDesc;
                    Costo -= MontoDesc;
                }

                if (dsc5 > 0)
                {
                    MontoDesc = Costo * dsc5;
                    Costofinal -= MontoDesc;
                    TotalDescuento += MontoDesc;
                    Costo -= MontoDesc;
                }

                if (dsc6 > 0)
                {
                    MontoDesc = Costo * dsc6;
                    Costofinal -= MontoDesc;
                    TotalDescuento += MontoDesc;
                    Costo -= MontoDesc;
                }

                // Discount and cost rounding match the nf variant, so the same inputs give the
                // same final cost and amount.
                TotalDescuento = Math.Round(TotalDescuento, 2);
                Costofinal = Math.Round(Costofinal, 6);
                decimal importe = Math.Round(Cantidad * Costofinal, 6);
                // The tax is the amount times (factor − 1). A factor of 1.16 on 256.5 gives 41.04,
                // and a factor of 1 gives 0.
                decimal IvaSf = Math.Round(importe * (Factor - 1), 2);
                // A Contenido of zero throws here, before any write, so the row is left as it was.
                decimal CostoUnidad = Math.Round(Costofinal / Contenido, 6);
                decimal totalpapel = Costofinal;
                decimal Totalpapel2 = CostoUnidad;

                if (IdMonedaC == ClassM2Loc.IdMoneda)
                {
                    totalpapel = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, Costofinal, tipodecamio, 6);
                    Totalpapel2 = ClassAb.ConvertirMoneda(ClassM1Loc.Operacion, CostoUnidad, tipodecamio, 6);
                }

                // In the example, 256.5 + 41.04 = 297.54. Unlike the nf variant, there is no
                // separate "003" tax.
                decimal TotalVenta = Math.Round(importe + IvaSf, 2);

                dgvArticulos.Rows[renglon].Cells["dgvcCostoFinal"].Value = Costofinal.ToString("##0.000000");
                dgvArticulos.Rows[renglon].Cells["dgvcCostoFinalUnidad"].Value = CostoUnidad.ToString("##0.000000");
                dgvArticulos.Rows[renglon].Cells["dgvcImporte"].Value = importe.ToString("##0.00");
                dgvArticulos.Rows[renglon].Cells["dgvcImporteDescuento"].Value = TotalDescuento.ToString("##0.00");
                dgvArticulos.Rows[renglon].Cells["dgvcIvaSf"].Value = IvaSf.ToString("##0.00");
                dgvArticulos.Rows[renglon].Cells["dgvcImpuestoSf"].Value = "0";
                dgvArticulos.Rows[renglon].Cells["dgvcTotal"].Value = TotalVenta.ToString("##0.00");
                dgvArticulos.Rows[renglon].Cells["dgvcCostoM1"].Value = totalpapel.ToString("###,##0.000000");
                dgvArticulos.Rows[renglon].Cells["dgvcCostoUnidadM1"].Value = Totalpapel2.ToString("###,##0.000000");

                CalcularPreciosTempMaster(renglon);
            }
            catch (Exception)
            { }
        }
        #endregion

        #region "Calcular Margen y precios Chart"

        /// <summary>
        /// Dispatches on the same TipoPrecio values as the totals methods: 1 uses the tax-table
        /// margin and 3 the factor margin, while 2 and any other value do nothing.
        /// </summary>
        private void CalcularMargenM1Master(int renglon, DataTable dtImpuestosTraslados)
        {
            switch (ClassAmbArtLoc.TipoPrecio)
            {
                case 1:
                    CalcularMargenM1nf(renglon, dtImpuestosTraslados);
                    break;
                case 2:
                    break;
                case 3:
                    CalcularMargenM1F(renglon, dtImpuestosTraslados);
                    break;
            }
        }

        /// <summary>
        /// Computes the margin of the grid's public price over the unit cost in M1, using the tax
        /// rows passed in. It writes the margin with six decimals and then recalculates the M2
        /// price. There is no try here, so a cell that does not parse throws to the caller.
        /// </summary>
        private void CalcularMargenM1nf(int renglon, DataTable dtImpuestosTraslados)
        {
            bool NoError = ValidarCalcularTotalM1(renglon);
            if (!NoError) return;

            decimal Costo = System.Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCostoUnidadM1"].Value, mexico);
            decimal PrecioConIVa = System.Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcPrecioPublico"].Value, mexico);

            decimal Margen = ClassAb.GetMargen(PrecioConIVa, Costo, dtImpuestosTraslados);

            dgvArticulos.Rows[renglon].Cells["dgvcMargen"].Value = Margen.ToString("###,##0.000000");
            CalcularPrecioNuevoM2nf(renglon, dtImpuestosTraslados);
        }

        #endregion
    }
}
