/*
 * Loads a saved purchase into the editing form and drives the form's lookups and popups.
 * CargarDetalle fills dgvArticulos with one row per detail record. It also turns the tax, lot and
 * lot-per-warehouse records into strings, joins them and hands them to ClassC.LlamarSp with a
 * table name built from _idsuco and _idtero; it then recomputes totals and fills the footer for
 * row 0. The tax grid dgvIvas works as a single choice: at most one row carries 1 in
 * dgvcSeleccionIntIva, and LeerIdIvaGrid returns that row's id. Popups for units, formulas, lots,
 * suppliers and articles pass results back through claseTemporalv or form fields, which are then
 * written into the selected row before it is recalculated.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmEditarCompra : Form
    {
        #region "CARGAR DOCUMENTO EDICION"

        /// <summary>
        /// Rebuilds the article grid from the detail table, then rebuilds the per-line taxes and
        /// lots from their own tables. Rows in dtImpuestos, dtLotes and dtLotesAlmacenes point back
        /// to a grid row only through the idtemp value stored in dgvcIdTemp, so those ids must
        /// match the cxpd_idtemp values of dtDetalle.
        /// </summary>
        private void CargarDetalle(int idsucursal, DataTable dtDetalle, DataTable dtImpuestos, DataTable dtLotes, DataTable dtLotesAlmacenes)
        {
            // The RowEnter handler is detached while rows are added and attached again near the
            // end, so filling the grid does not run it once for every new row.
            dgvArticulos.RowEnter -= dgvArticulos_RowEnter;
            dgvArticulos.Rows.Clear();

            //Variable que almacenara los query para el detalle
            string strd = string.Empty;

            //Iterar Datatable Detalle Compra
            foreach (DataRow r in dtDetalle.Rows)
            {
                // idsucursal comes from the caller here, while the footer later reads the branch
                // from cbSucursales instead.
                int idarticulo = Convert.ToInt32(r["cxpd_idarticulo"]);
                ClassArtLoc = new ZalviVan.claseArticulosaLocal(idarticulo, idsucursal, 1);
                // The sale price shown comes from the article's current data in ClassArtLoc, not
                // from the stored detail row; with the "###,##0.00" format, 1234.5 becomes
                // "1,234.50", using the separators of the current culture.
                string precioventastr = ClassArtLoc.PrecioM1.ToString("###,##0.00");
                decimal cantidad = Convert.ToDecimal(r["cxpd_cantidad"]);
                decimal cantidad2 = Convert.ToDecimal(r["cxpd_cantidad2"]);
                string cod = r["cxpd_codigo"].ToString();
                string ca = r["cxpd_codigoalterno"].ToString();
                string nombre = r["cxpd_nombre"].ToString();
                int idumc = Convert.ToInt32(r["cxpd_idumcompra"]);
                string umc = r["cxpd_umcompra"].ToString();
                string umc2 = r["cxpd_umcompra2"].ToString();
                string cont = r["cxpd_contenido"].ToString();
                int idumv = Convert.ToInt32(r["cxpd_idumventa"]);
                string umv = r["cxpd_umventa"].ToString();
                string cpc = r["cxpd_cantidadporcontenido"].ToString();
                string costo = r["cxpd_costo"].ToString();
                string costofinal = r["cxpd_costofinal"].ToString();
                string costofinalunidad = r["cxpd_costofinalunidad"].ToString();
                string precio = r["cxpd_precio"].ToString();
                string costofinalm1 = r["cxpd_costofinalm1"].ToString();
                string costofinalunidadm1 = r["cxpd_costofinalunidadm1"].ToString();
                string preciom1 = r["cxpd_preciom1"].ToString();
                string margen = r["cxpd_margen"].ToString();
                string importe = r["cxpd_importe"].ToString();
                string importedesc = r["cxpd_importedesc"].ToString();
                string iva = r["cxpd_iva"].ToString();
                string impuesto = r["cxpd_impuesto"].ToString();
                string total = r["cxpd_total"].ToString();
                string des1 = r["cxpd_desc1"].ToString();
                string des2 = r["cxpd_desc2"].ToString();
                string des3 = r["cxpd_desc3"].ToString();
                string des4 = r["cxpd_desc4"].ToString();
                string des5 = r["cxpd_desc5"].ToString();
                string des6 = r["cxpd_desc6"].ToString();

                // A discount is shown blank only when its text is exactly "0"; a value that
                // converts to "0.00" would still be shown as is.
                des1 = (des1 == "0") ? string.Empty : des1;
                des2 = (des2 == "0") ? string.Empty : des2;
                des3 = (des3 == "0") ? string.Empty : des3;
                des4 = (des4 == "0") ? string.Empty : des4;
                des5 = (des5 == "0") ? string.Empty : des5;
                des6 = (des6 == "0") ? string.Empty : des6;

                // idtemp is the key that joins this line to its tax and lot rows further down.
                int idtemp = Convert.ToInt32(r["cxpd_idtemp"]);
                int posicion = Convert.ToInt32(r["cxpd_posicion"]);
                int idredondeo = Convert.ToInt32(r["cxpd_idredondeo"]);
                string f1 = r["cxpd_factor1"].ToString();
                string f2 = r["cxpd_factor2"].ToString();
                string f3 = r["cxpd_factor3"].ToString();
                string f4 = r["cxpd_factor4"].ToString();
                int idcla1 = Convert.ToInt32(r["cxpd_idcla1"]);
                string cla1 = r["cxpd_cla1"].ToString();
                int idcla2 = Convert.ToInt32(r["cxpd_idcla2"]);
                string cla2 = r["cxpd_cla2"].ToString();
                int usalote = Convert.ToInt32(r["cxpd_lote"]);
                // The lot flag appears twice: as a check or blank image for display, and as the
                // integer kept in dgvcLoteInt, which SeleccionarLote later updates.
                Image imglote = (usalote == 1) ? _imgcheck : _imgblanco;
                // "0.###" drops trailing zeros and keeps at most three decimals, so 12.5000 shows
                // as "12.5", 3 as "3" and 1.23456 as "1.235".
                string cantidadstr = cantidad.ToString("0.###");
                string cantidad2str = cantidad2.ToString("0.###");
                string codigos = cod;

                // When there is an alternate code, the visible code cell shows both codes on two
                // lines; CargarDetallePie later joins them with " | ".
                if (ca.Trim().Length > 0)
                {
                    codigos = cod + Environment.NewLine + ca;
                }

                //Agregar Renglon Grid
                dgvArticulos.Rows.Add(1);

                //Obtener ultimo renglon
                int ultimo = dgvArticulos.RowCount - 1;

                //Llenar Grid
                dgvArticulos.Rows[ultimo].Cells["dgvcCodigos"].Value = codigos;
                // Both stock cells start at 0 and are filled afterwards by CargarExistencias for
                // this row index.
                dgvArticulos.Rows[ultimo].Cells["dgvcExistencia"].Value = 0;
                dgvArticulos.Rows[ultimo].Cells["dgvcPrecioVenta"].Value = precioventastr;
                dgvArticulos.Rows[ultimo].Cells["dgvcCantidad"].Value = cantidadstr;
                dgvArticulos.Rows[ultimo].Cells["dgvcLoteImg"].Value = imglote;
                dgvArticulos.Rows[ultimo].Cells["dgvcExistencia2"].Value = 0;
                dgvArticulos.Rows[ultimo].Cells["dgvcCantidad2"].Value = cantidad2str;
                dgvArticulos.Rows[ultimo].Cells["dgvcUmCompra2"].Value = umc2;
                dgvArticulos.Rows[ultimo].Cells["dgvcCosto"].Value = costo;
                dgvArticulos.Rows[ultimo].Cells["dgvcCostoFinal"].Value = costofinal;
                dgvArticulos.Rows[ultimo].Cells["dgvcCostoFinalUnidad"].Value = costofinalunidad;
                dgvArticulos.Rows[ultimo].Cells["dgvcPrecio"].Value = precio;
                dgvArticulos.Rows[ultimo].Cells["dgvcImporte"].Value = importe;
                // The visible IVA, tax and total cells are left blank, while the stored IVA and
                // tax values go into the hidden dgvcIvaSf and dgvcImpuestoSf cells; totals are
                // recalculated once every row has been loaded.
                dgvArticulos.Rows[ultimo].Cells["dgvcIVA"].Value = string.Empty;
                dgvArticulos.Rows[ultimo].Cells["dgvcImpuesto"].Value = string.Empty;
                dgvArticulos.Rows[ultimo].Cells["dgvcTotal"].Value = string.Empty;
                dgvArticulos.Rows[ultimo].Cells["dgvcCostoM1"].Value = costofinalm1;
                dgvArticulos.Rows[ultimo].Cells["dgvcCostoUnidadM1"].Value = costofinalunidadm1;
                dgvArticulos.Rows[ultimo].Cells["dgvcMargen"].Value = margen;
                dgvArticulos.Rows[ultimo].Cells["dgvcFactor1"].Value = f1;
                dgvArticulos.Rows[ultimo].Cells["dgvcFactor2"].Value = f2;
                dgvArticulos.Rows[ultimo].Cells["dgvcFactor3"].Value = f3;
                dgvArticulos.Rows[ultimo].Cells["dgvcFactor4"].Value = f4;
                dgvArticulos.Rows[ultimo].Cells["dgvcPrecioPublico"].Value = preciom1;
                dgvArticulos.Rows[ultimo].Cells["dgvcUmCompra"].Value = umc;
                dgvArticulos.Rows[ultimo].Cells["dgvcContenido"].Value = cont;
                dgvArticulos.Rows[ultimo].Cells["dgvcUmVenta"].Value = umv;
                dgvArticulos.Rows[ultimo].Cells["dgvcCantidadPorContenido"].Value = cpc;
                dgvArticulos.Rows[ultimo].Cells["dgvcNombre"].Value = nombre;
                dgvArticulos.Rows[ultimo].Cells["dgvcDesc1"].Value = des1;
                dgvArticulos.Rows[ultimo].Cells["dgvcDesc2"].Value = des2;
                dgvArticulos.Rows[ultimo].Cells["dgvcDesc3"].Value = des3;
                dgvArticulos.Rows[ultimo].Cells["dgvcDesc4"].Value = des4;
                dgvArticulos.Rows[ultimo].Cells["dgvcDesc5"].Value = des5;
                dgvArticulos.Rows[ultimo].Cells["dgvcDesc6"].Value = des6;
                dgvArticulos.Rows[ultimo].Cells["dgvcImporteDescuento"].Value = importedesc;
                dgvArticulos.Rows[ultimo].Cells["dgvcIdUmCompra"].Value = idumc;
                dgvArticulos.Rows[ultimo].Cells["dgvcIdUmVenta"].Value = idumv;
                dgvArticulos.Rows[ultimo].Cells["dgvcCodigo"].Value = cod;
                dgvArticulos.Rows[ultimo].Cells["dgvcCodigoAlterno"].Value = ca;
                dgvArticulos.Rows[ultimo].Cells["dgvcIvaSf"].Value = iva;
                dgvArticulos.Rows[ultimo].Cells["dgvcImpuestoSf"].Value = impuesto;
                dgvArticulos.Rows[ultimo].Cells["dgvcIdTemp"].Value = idtemp;
                dgvArticulos.Rows[ultimo].Cells["dgvcPosicion"].Value = posicion;
                dgvArticulos.Rows[ultimo].Cells["dgvcIdRedondeo"].Value = idredondeo;
                dgvArticulos.Rows[ultimo].Cells["dgvcIdArticulo"].Value = idarticulo;
                dgvArticulos.Rows[ultimo].Cells["dgvcIdCla1"].Value = idcla1;
                dgvArticulos.Rows[ultimo].Cells["dgvcCla1"].Value = cla1;
                dgvArticulos.Rows[ultimo].Cells["dgvcIdCla2"].Value = idcla2;
                dgvArticulos.Rows[ultimo].Cells["dgvcCla2"].Value = cla2;
                dgvArticulos.Rows[ultimo].Cells["dgvcLoteInt"].Value = usalote;

                //Cargar existencias
                CargarExistencias(ultimo);
            }

            //Iterar datatable impuestos
            foreach (DataRow ri in dtImpuestos.Rows)
            {
                // Each tax row adds one string for the line identified by cxpdi_idtemp; the
                // strings are collected in strd and sent in a single call at the end.
                int idt = Convert.ToInt32(ri["cxpdi_idtemp"]);
                int ida = Convert.ToInt32(ri["cxpdi_idimpuesto"]);
                strd = strd + ClassCompLoc.InsertDetCompraImpuestosStr(idt, ida);
            }

            //Verificar si hay lotes
            bool existe = ClassAb.DatatableWhithRows(dtLotes);

            //Escribir Lotes del detalle
            if (existe)
            {
                //Iterar datatable Lotes
                foreach (DataRow rl in dtLotes.Rows)
                {
                    int idtemp = Convert.ToInt32(rl["cxpdl_idtemp"]);
                    string lote = rl["cxpdl_lote"].ToString();
                    string loteidv = rl["cxpdl_loteidv"].ToString();
                    // Both dates are converted with Convert.ToDateTime, so a DBNull in either
                    // column throws and stops the whole load.
                    DateTime fabricacion = Convert.ToDateTime(rl["cxpdl_fabricacion"]);
                    DateTime caducidad = Convert.ToDateTime(rl["cxpdl_caducidad"]);
                    decimal existenciainicial = Convert.ToDecimal(rl["cxpdl_existenciainicial"]);
                    decimal existenciaactual = Convert.ToDecimal(rl["cxpdl_existenciaactual"]);

                    strd = strd + ClassCompLoc.InsertDetCompraLoteStr(idtemp, lote,
                        loteidv, fabricacion, caducidad,
                        existenciainicial, existenciaactual);
                }

                //Iterar datatable Lotes por Almacenes
                foreach (DataRow rla in dtLotesAlmacenes.Rows)
                {
                    // Each row here ties a lot of a line (by idtemp) to one warehouse and its
                    // quantity; the warehouse name from alm_nombre is passed along with its id.
                    int idtemp = Convert.ToInt32(rla["cxpda_idtemp"]);
                    int idarticulo = Convert.ToInt32(rla["cxpda_idarticulo"]);
                    int idalmacen = Convert.ToInt32(rla["cxpda_idalmacen"]);
                    string lote = rla["cxpda_lote"].ToString();
                    string loteidv = rla["cxpda_loteidv"].ToString();
                    decimal existencia = Convert.ToDecimal(rla["cxpda_existencia"]);
                    string almacen = rla["alm_nombre"].ToString();

                    strd = strd + ClassCompLoc.InsertDetCompraLoteAlmaStr(idtemp, idarticulo,
                        idalmacen, almacen, lote, loteidv, existencia);
                }
            }

            // Built from the two form ids; for example, _idsuco 3 and _idtero 7 give
            // "compradet3t7".
            string tablename = "compradet" + _idsuco + "t" + _idtero;

            // Sends the joined strings in one call, after all grid rows exist. If there are no tax
            // or lot rows, strd is still an empty string and the call is still made.
            ClassC.LlamarSp(tablename, strd, "speculum");

            // The handler is attached again before the totals and footer run, so later row changes
            // behave as usual.
            dgvArticulos.RowEnter += dgvArticulos_RowEnter;

            CalcularTotalesTempAllMaster();

            MostrarTotales();

            // The footer always shows the first row after loading; if the grid is empty,
            // CargarDetallePie fails on row 0 and its catch ignores the error.
            CargarDetallePie(0);
        }

        /// <summary>
        /// Fills the footer for one grid row: it loads that article's taxes into
        /// _dtImpuestosTraslados, shows "codes | name" in lblArticulo, then loads the last sale and
        /// purchase. Any exception is swallowed, such as an index past the last row or a null cell
        /// value, which leaves the footer partly updated.
        /// </summary>
        private void CargarDetallePie(int renglon)
        {
            try
            {
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value);
                _dtImpuestosTraslados = ClassImpueLoc.LeerArticulosImpuestos(idarticulo, _idsuco);
                // Codes stored on two lines are shown on one: "A1" + newline + "B2" becomes "A1 |
                // B2".
                string cod = dgvArticulos.Rows[renglon].Cells["dgvcCodigos"].Value.ToString().Replace(Environment.NewLine, " | ");
                string nombre = dgvArticulos.Rows[renglon].Cells["dgvcNombre"].Value.ToString();
                lblArticulo.Text = cod + " | " + nombre;
                CargarUltimaVentaCompra(idarticulo);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shows how many days have passed since the article's last sale and last purchase at the
        /// branch chosen in cbSucursales, together with the customer or supplier involved.
        /// </summary>
        private void CargarUltimaVentaCompra(int idarticulo)
        {
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            // 1900-01-01 is the value kept when no record is found, so a missing sale or purchase
            // shows a very large day count and always passes the 30-day check.
            DateTime ultimaventa = new DateTime(1900, 1, 1, 0, 0, 0);
            DateTime ultimacompra = new DateTime(1900, 1, 1, 0, 0, 0);

            //Leer ultima compra y ultima venta
            string cliente = string.Empty;
            string proveedor = string.Empty;

            //Leer Fecha UltimaVenta
            DataTable dt = ClassSuc.LeerUltimaVenta(idarticulo, idsucursal, 1);
            bool haydatos = ClassAb.DatatableWhithRows(dt);

            if (haydatos)
            {
                //Si Existen datos
                ultimaventa = Convert.ToDateTime(dt.Rows[0]["spre_ultimaventa"]);
                cliente = dt.Rows[0]["cli_nombre"].ToString();
            }

            //Leer Fecha UltimaCompra
            DataTable dt2 = ClassSuc.LeerUltimaCompra(idarticulo, idsucursal, 1);
            haydatos = ClassAb.DatatableWhithRows(dt2);

            if (haydatos)
            {
                //Si existen datos
                ultimacompra = Convert.ToDateTime(dt2.Rows[0]["spre_ultimacompra"]);
                proveedor = dt2.Rows[0]["prov_nombre"].ToString();
            }

            //Comparar Fechas
            TimeSpan ts = DateTime.Now.Date - ultimaventa.Date;

            //Verificar diferencia de dias en UltimaVenta
            if (ts.Days >= 30)
            {
                txtUltimaVenta.BackColor = Color.Orange;
            }

            txtUltimaVenta.Text = "ULTIMA VENTA:";
            // "###,##0" adds group separators to the day count, so 1234 days shows as "1,234".
            lblUltimaVenta.Text = ultimaventa.ToShortDateString() + " [" + ts.Days.ToString("###,##0") + " días]" + " | " + cliente;

            //También Para UltimaCompra
            ts = DateTime.Now.Date - ultimacompra.Date;

            //Verificar diferencia de dias en UltimaCompra
            if (ts.Days >= 30)
            {
                txtUltimaCompra.BackColor = Color.Orange;
            }

            txtUltimaCompra.Text = "ULTIMA COMPRA:";
            lblUltimaCompra.Text = ultimacompra.ToShortDateString() + " [" + ts.Days.ToString("###,##0") + " días]" + " | " + proveedor;
        }

        /// <summary>
        /// Stores the adjustment id and shows its serie and folio joined with no separator; for
        /// example, serie "A" and folio "125" show as "A125". If no header row is found, _idajuste
        /// is still set but the text box is left unchanged.
        /// </summary>
        private void CargarAjuste(int idajuste)
        {
            _idajuste = idajuste;

            //Leer Encabezado
            DataTable dt = ClassInv.LeerAjuste(idajuste);
            bool haydatos = ClassAb.DatatableWhithRows(dt);

            if (haydatos)
            {
                string serie = dt.Rows[0]["almaju_serie"].ToString();
                string folio = dt.Rows[0]["almaju_folio"].ToString();
                _folioajuste = serie + folio;
                txtFolioAjuste.Text = _folioajuste;
            }
        }
        #endregion

        #region "VISTA DEL DOCUMENTO"

        /// <summary>
        /// Attaches ClassAb.combobox_MouseWheel to the MouseWheel event of the currency, branch and
        /// both warehouse combo boxes.
        /// </summary>
        private void DeshabilitarMouseWheel()
        {
            cbMoneda.MouseWheel += ClassAb.combobox_MouseWheel;
            cbSucursales.MouseWheel += ClassAb.combobox_MouseWheel;
            cbAlmacen.MouseWheel += ClassAb.combobox_MouseWheel;
            cbAlmacenEspecial.MouseWheel += ClassAb.combobox_MouseWheel;
        }

        /// <summary>
        /// Opens the grid editor in "COMPRAS" mode and then applies the stored layout again,
        /// whether or not anything was changed in the dialog.
        /// </summary>
        private void ModificarGrid()
        {
            using (frmEditarGrids f = new frmEditarGrids())
            {
                f._Ventana = "COMPRAS";
                f.ShowDialog();
            }

            //Cargar Grids
            CargarGridsCompras();
        }

        /// <summary>
        /// Applies each stored column setting to dgvArticulos. A name not found in the grid makes
        /// Columns[name] return null and the next line throws. Because setting DisplayIndex moves
        /// other columns, the final order depends on the order of the rows in the table.
        /// </summary>
        private void CargarGridsCompras()
        {
            //Leer Registros Tabla grids
            DataTable dt = ClassGridLoc.LeerGridCompras();

            foreach (DataRow r in dt.Rows)
            {
                int posicion = Convert.ToInt32(r["g_posicion"]);
                bool visible = Convert.ToBoolean(r["g_visible"]);
                string columnname = r["g_columnaname"].ToString();
                dgvArticulos.Columns[columnname].Visible = visible;
                dgvArticulos.Columns[columnname].DisplayIndex = posicion;
            }
        }

        /// <summary>
        /// One permission check controls both the stock column and the panel for saving stock, so
        /// both are shown or hidden together.
        /// </summary>
        private void CargarAmbienteDeTrabajo()
        {
            bool permitido = ClassAv.Permisos(ClassO.Permisos,"artverexistencia",false);
            dgvcExistencia.Visible = permitido;
            panGuardarExistencia.Visible = permitido;
        }

        /// <summary>
        /// Fills dgvIvas only with taxes of tipo 1; tipo 2 and any other tipo are skipped.
        /// </summary>
        private void CargarImpuestos()
        {

            //LEER IMPUESTOS
            DataTable dt = ClassImpueLoc.LeerImpuestos();

            //ITERAR DATATABLE
            dgvIvas.Rows.Clear();

            foreach (DataRow r in dt.Rows)
            {
                int tipo = Convert.ToInt32(r["imp_tipo"]);

                switch (tipo)
                {
                    //IVAS SELECCIONADOS POR DEFAULT
                    case 1:

                        //Añadir Renglon al Grid
                        dgvIvas.Rows.Add(new object[]
                        {
                            _imgblanco, r["imp_id"], r["imp_descripcion"],
                            (r["imp_tasa"].ToString() + "%"),
                            r["imp_tasa"],
                            0
                        });
                        break;

                    //IMPUESTOS
                    case 2:
                        break;
                }
            }

            dgvIvas.Focus();
        }

        /// <summary>
        /// Runs on the selected tax row. It toggles that row's mark, then sends the marked id (or
        /// none) to claseTemporalv.ListaIdsImpuestos, recomputes the purchase taxes and refreshes
        /// the totals and footer.
        /// </summary>
        private void MarcarIvas()
        {
            int renglon = -2;
            bool hayrows = false;

            //Verificar Rows
            try
            {
                // SelectedRows[0] throws when no row is selected; the catch turns that into
                // hayrows = false, so nothing else in this method runs.
                renglon = dgvIvas.SelectedRows[0].Index;
                hayrows = (renglon >= 0);
            }
            catch (Exception)
            {
                hayrows = false;
            }

            //Verificar si hay rows
            if (hayrows)
            {
                Cursor = Cursors.WaitCursor;

                //Marcar Y Desmarcar Impuestos
                MarcarIvasBase(renglon);

                //LEER ID DE IVA SELECCIONADO
                int idiva = LeerIdIvaGrid();

                //Enviar a Clase
                claseTemporalv.ListaIdsImpuestos.Clear();
                // The list ends up with one id or none; 0 means no row is marked, so nothing is
                // added.
                if (idiva != 0) { claseTemporalv.ListaIdsImpuestos.Add(idiva); }

                //Reset Totales Con Impuestos
                ResetImpuestosCompra(claseTemporalv.ListaIdsImpuestos);

                //Mostrar Totales
                MostrarTotales();

                CargarDetallePie(renglon);

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Makes the grid act like a toggled radio group. The old state of the clicked row is read
        /// before every row is cleared, then the row is marked only if it was not marked before.
        /// Clicking an unmarked row moves the mark to it; clicking the marked row leaves no row
        /// marked.
        /// </summary>
        private void MarcarIvasBase(int renglon)
        {
            //Obtener Valor del Registro a Manipular
            bool tilde = Convert.ToBoolean(dgvIvas.Rows[renglon].Cells["dgvcSeleccionIntIva"].Value);

            //Reset Ivas
            foreach (DataGridViewRow r in dgvIvas.Rows)
            {
                r.Cells["dgvcSeleccionImgIva"].Value = _imgblanco;
                r.Cells["dgvcSeleccionIntIva"].Value = 0;
            }

            //ASIGNAR NUEVO VALOR
            if (!tilde)
            {
                dgvIvas.Rows[renglon].Cells["dgvcSeleccionImgIva"].Value = _imgcheck;
                dgvIvas.Rows[renglon].Cells["dgvcSeleccionIntIva"].Value = 1;
            }
        }

        /// <summary>
        /// Marks only the row whose id equals idiva, stopping at the first match. If idiva is 0 or
        /// not in the grid, every row is left unmarked.
        /// </summary>
        private void MarcarIvasCompra(int idiva)
        {
            //Reset Ivas
            foreach (DataGridViewRow r in dgvIvas.Rows)
            {
                r.Cells["dgvcSeleccionImgIva"].Value = _imgblanco;
                r.Cells["dgvcSeleccionIntIva"].Value = 0;
            }

            //ASIGNAR NUEVO VALOR
            foreach (DataGridViewRow r in dgvIvas.Rows)
            {
                //Leer identificador de iva
                int ida = Convert.ToInt32(r.Cells["dgvcIdIva"].Value);

                //Comparar
                if (idiva == ida)
                {
                    r.Cells["dgvcSeleccionImgIva"].Value = _imgcheck;
                    r.Cells["dgvcSeleccionIntIva"].Value = 1;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the id of the first checked row. When no row is checked, or the grid is empty,
        /// it returns 0.
        /// </summary>
        private int LeerIdIvaGrid()
        {
            int id = 0;

            foreach (DataGridViewRow r in dgvIvas.Rows)
            {
                //Leer valor de registro
                bool marcado = Convert.ToBoolean(r.Cells["dgvcSeleccionIntIva"].Value);
                if (marcado) { id = Convert.ToInt32(r.Cells["dgvcIdIva"].Value); break; }
            }

            return id;
        }
        /// <summary>
        /// Both warehouse combos list the same warehouses but start on different defaults: the
        /// branch's main warehouse and its special warehouse. DisplayMember and ValueMember are set
        /// before DataSource, and SelectedValue only after binding, so the default can be matched
        /// against the loaded list.
        /// </summary>
        private void CargarAlmacenes()
        {
            ///ALMACEN GENERICO(M. UM.)
            cbAlmacen.DisplayMember = "alm_nombre";
            cbAlmacen.ValueMember = "alm_id";
            cbAlmacen.DataSource = ClassAlmLoc.ListaAlmacenes();
            cbAlmacen.SelectedValue = ClassSucLoc.IdAlmacenPrincipal;

            ///ALMACEN ESPECIAL(M. UM.)
            cbAlmacenEspecial.DisplayMember = "alm_nombre";
            cbAlmacenEspecial.ValueMember = "alm_id";
            // ListaAlmacenes is called once per combo; if both combos were bound to the same list
            // object they would share one binding position and change selection together.
            cbAlmacenEspecial.DataSource = ClassAlmLoc.ListaAlmacenes();
            cbAlmacenEspecial.SelectedValue = ClassSucLoc.IdAlmacenEspecial;
        }

        /// <summary>
        /// ClassM1Loc and ClassM2Loc must already exist, because their instances are used to read
        /// the currency ids before being replaced by instances built for those ids. The combo lists
        /// the currencies, and the cost and price headers get currency one's symbol.
        /// </summary>
        private void CargarMonedas()
        {
            //Leer id de Moneda 1
            int idmonedauno = ClassM1Loc.LeerMonedaUnoId();

            //Guardar valores de Moneda 1
            ClassM1Loc = new ZalviVan.claseMonedasLocal(idmonedauno);

            //Leer id de Moneda 2
            int idmonedados = ClassM2Loc.LeerMonedaDosId();

            //Guardar valores de Moneda 2
            ClassM2Loc = new ZalviVan.claseMonedasLocal(idmonedados);

            cbMoneda.DisplayMember = "mon_descripcion";
            cbMoneda.ValueMember = "mon_id";
            cbMoneda.DataSource = ClassM1Loc.LeerMonedasFormateadas();
            // The list holds the ids as text (LeerMonedasFormateadas), and Mono matches the value
            // by Equals, so the id is given as text.
            cbMoneda.SelectedValue = idmonedauno.ToString();

            //Modificar Headers(M. UM.)
            dgvcCostoM1.HeaderText = "COSTO " + ClassM1Loc.Simbolo;
            dgvcCostoUnidadM1.HeaderText = "COSTO PUBLICO " + ClassM1Loc.Simbolo;
            dgvcMargen.HeaderText = "MARGEN " + ClassM1Loc.Simbolo;
            dgvcPrecioPublico.HeaderText = "PRECIO PUBLICO " + ClassM1Loc.Simbolo;
        }

        /// <summary>
        /// Any selected id other than currency one's is treated as currency two. When
        /// cargartipocambio is false, only the labels change and the exchange rate already in the
        /// text box is kept.
        /// </summary>
        private void SeleccionarMoneda(bool cargartipocambio)
        {
            Cursor = Cursors.WaitCursor;
            int idmoneda = Convert.ToInt32(cbMoneda.SelectedValue);

            //Asignar Nombres de Moneda
            if (idmoneda == ClassM1Loc.IdMoneda)
            {
                dgvcImporte.HeaderText = "IMPORTE " + ClassM1Loc.Simbolo;
                lblTotal.Text = "TOTAL " + ClassM1Loc.Simbolo;
                if (cargartipocambio)
                {
                    txtTipoDeCambio.Text = ClassM1Loc.TipoCambioStr;
                }
            }
            else
            {
                dgvcImporte.HeaderText = "IMPORTE " + ClassM2Loc.Simbolo;
                lblTotal.Text = "TOTAL " + ClassM2Loc.Simbolo;

                if (cargartipocambio)
                {
                    txtTipoDeCambio.Text = ClassM2Loc.TipoCambioStr;
                }
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The supplier dialog opens only when _IdCompra is 0; otherwise only the focus moves to
        /// txtCodigo. The current supplier id is saved first so it can be put back if the dialog
        /// ends with no selection.
        /// </summary>
        private void SeleccionarProveedor()
        {
            bool editar = _IdCompra == 0;

            if (editar)
            {
                int idproveedormaster = _idproveedormaster;
                _ListaProveedoresInt.Clear();
                _ListaProveedoresStr = string.Empty;

                using (frmProveedores f = new frmProveedores())
                {
                    AddOwnedForm(f);
                    f._Seleccionar = true;
                    f._Ventana = "frmEditarCompraClasica";
                    f.ShowDialog();
                    RemoveOwnedForm(f);
                }

                //Verificar Seleccion
                if (claseTemporalv.Seleccionado)
                {
                    // The list was cleared before the dialog, so index 0 is the first id added
                    // while it was open. The label shows the folio with group separators, e.g.
                    // "FOLIO: 1,234 | " followed by the supplier name.
                    _idproveedormaster = _ListaProveedoresInt[0];
                    ClassProvLoc = new ZalviVan.claseProveedoresLocal(_idproveedormaster);
                    lblNombreProveedor.Text = "FOLIO: " + _foliotemp.ToString("###,##0") + " | " + ClassProvLoc.Nombre;

                    //Cargar Datos
                    ResetInfoProveedor();
                }
                else
                {
                    _idproveedormaster = idproveedormaster;
                }
            }

            //Seleccionar Texto
            txtCodigo.Focus();
            // Puts the caret after the existing text, so typing continues the code instead of
            // replacing it.
            txtCodigo.SelectionStart = txtCodigo.Text.Length;
        }

        /// <summary>
        /// Runs only if ValidarSeleccionarArticulo allows it. The ids chosen in the article dialog
        /// come back in claseTemporalv.ListaIdsArticulos and are passed to ArticuloEncontrado to
        /// add lines.
        /// </summary>
        private void SeleccionarArticulo()
        {
            //Posicionar Foco
            SetFocus();

            bool respuesta = ValidarSeleccionarArticulo();

            if (!respuesta)
            {
                return;
            }

            using (frmArticulos f = new frmArticulos())
            {
                f._Seleccionar = true;
                f._SeleccionarStr = "ENVIAR\u00A0A\u00A0COMPRA";
                f.ShowDialog();
            }

            respuesta = (claseTemporalv.ListaIdsArticulos.Count > 0);

            if (!respuesta)
            {
                return;
            }

            //LLENAR DETALLE
            ArticuloEncontrado(claseTemporalv.ListaIdsArticulos);

        }

        /// <summary>
        /// Unlike SeleccionarArticulo, the id list comes from ClassMatLoc, read for the special
        /// filter chosen in the dialog, and replaces claseTemporalv.ListaIdsArticulos before the
        /// lines are added.
        /// </summary>
        private void SeleccionarMatriz()
        {
            bool respuesta = ValidarSeleccionarArticulo();

            if (!respuesta)
            {
                return;
            }

            using (frmArticulosFiltrosEspeciales f = new frmArticulosFiltrosEspeciales())
            {
                f.Seleccionar = true;
                f.ShowDialog();
            }

            respuesta = claseTemporalv.Seleccionado;

            if (!respuesta)
            {
                return;
            }

            //Llenar Lista
            claseTemporalv.ListaIdsArticulos = ClassMatLoc.LeerListaArticulosDetalleList(claseTemporalv.IdFiltroEspecial);

            //LLENAR DETALLE
            ArticuloEncontrado(claseTemporalv.ListaIdsArticulos);

            SetFocus();
        }

        /// <summary>
        /// Stores the chosen update mode in _tipoactualizar and shows it as one of three checked
        /// images. All images and the label are reset first, so a value outside 0 to 2 leaves
        /// nothing checked. Only mode 1 changes the label text, from price to cost.
        /// </summary>
        private void SeleccionarRads(int opcion)
        {
            //Guardar tipo de actualizar
            _tipoactualizar = opcion;

            pbRadNoActualizar.Image = null;
            pbRadActualizarCostos.Image = null;
            pbRadActualizarCostoPrecio.Image = null;
            lblMismoPrecio.Text = "MISMO PRECIO EN SUCURSALES";

            switch (opcion)
            {
                case 0:
                    pbRadNoActualizar.Image = _imgcheck;
                    break;
                case 1:
                    pbRadActualizarCostos.Image = _imgcheck;
                    lblMismoPrecio.Text = "MISMO COSTO EN SUCURSALES";
                    break;
                case 2:
                    pbRadActualizarCostoPrecio.Image = _imgcheck;
                    break;
            }
        }
        #endregion

        #region "VISTA POPUPS"
        /// <summary>
        /// Lets the user change the purchase unit, content and sale unit of the selected line. The
        /// dialog opens only if a cell is selected, and the row is updated only if
        /// claseTemporalv.Seleccionado is true afterwards.
        /// </summary>
        private void SeleccionarUm()
        {
            bool respuesta = ClassAb.GridWhithCellsSel(dgvArticulos, 0);

            if (respuesta)
            {
                int renglon = dgvArticulos.SelectedCells[0].RowIndex;
                string cod = dgvArticulos.Rows[renglon].Cells["dgvcCodigo"].Value.ToString();
                string art = dgvArticulos.Rows[renglon].Cells["dgvcNombre"].Value.ToString();

                //Parametros
                int idumc = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdUmCompra"].Value);
                decimal cont = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcContenido"].Value);
                int idumv = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdUmVenta"].Value);

                using (frmSeleccionarUms f = new frmSeleccionarUms())
                {
                    f.Codigo = cod;
                    f.Articulo = art;
                    f.IdUmc = idumc;
                    f.Contenido = cont;
                    f.IdUmv = idumv;
                    f.ShowDialog();
                }

                respuesta = claseTemporalv.Seleccionado;
            }

            if (respuesta)
            {
                //Leer Teclado
                char[] delimiter = { '|' };
                // The result comes as one text in "purchase unit id|content|sale unit id" form;
                // for example "4|12|1" gives purchase unit 4, content "12" (kept as text) and sale
                // unit 1.
                string[] teclado = claseTemporalv.Teclado[0].Split(delimiter);

                int idumc = Convert.ToInt32(teclado[0]);
                string contstr = teclado[1];
                int idumv = Convert.ToInt32(teclado[2]);

                // The same ClassUmLoc field is replaced twice, once for each unit's description,
                // so it holds the sale unit when this ends.
                ClassUmLoc = new ZalviVan.claseCatUmLocal(idumc);
                string compra = ClassUmLoc.Descripcion;

                ClassUmLoc = new ZalviVan.claseCatUmLocal(idumv);
                string venta = ClassUmLoc.Descripcion;

                // The row is read again from the current selection rather than reused from the
                // block above.
                int renglon = dgvArticulos.SelectedCells[0].RowIndex;
                dgvArticulos.Rows[renglon].Cells["dgvcIdUmCompra"].Value = idumc;
                dgvArticulos.Rows[renglon].Cells["dgvcUmCompra"].Value = compra;
                dgvArticulos.Rows[renglon].Cells["dgvcContenido"].Value = contstr;
                dgvArticulos.Rows[renglon].Cells["dgvcIdUmVenta"].Value = idumv;
                dgvArticulos.Rows[renglon].Cells["dgvcUmVenta"].Value = venta;

                //Calcular Temps
                CalcularTotalesTempMaster(renglon, false);
            }
        }

        /// <summary>
        /// Opens the formula editor for the selected line with its units, quantity, cost and the
        /// taxes stored for that line, then writes back the quantity, content and cost the editor
        /// returns.
        /// </summary>
        private void SeleccionarFormulas()
        {
            bool respuesta = ClassAb.GridWhithCellsSel(dgvArticulos, 0);

            if (respuesta)
            {
                int renglon = dgvArticulos.SelectedCells[0].RowIndex;

                //Parametros
                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value);
                string art = dgvArticulos.Rows[renglon].Cells["dgvcNombre"].Value.ToString();
                int idumc = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdUmCompra"].Value);
                string umc = dgvArticulos.Rows[renglon].Cells["dgvcUmCompra"].Value.ToString();
                decimal contumc = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcContenido"].Value);
                int idumv = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdUmVenta"].Value);
                string umv = dgvArticulos.Rows[renglon].Cells["dgvcUmVenta"].Value.ToString();
                decimal cantumc = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Value);
                // Only the cost is parsed with the mexico culture; the quantity and content above
                // use the current culture.
                decimal costoumc = Convert.ToDecimal(dgvArticulos.Rows[renglon].Cells["dgvcCosto"].Value, mexico);

                //Obtener Lista de Impuestos Temporales
                int idtemp = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdTemp"].Value);
                // The line's tax ids are read through its idtemp as a list in text form, then
                // turned into a tax table for the editor.
                string listastr = ClassCompLoc.LeerDetCompraImpueLista(idtemp);
                DataTable dtimpuestos = ClassImpueLoc.LeerImpuestosPorIds(listastr);

                // Reset before the dialog, so an earlier true cannot be taken as this dialog's
                // answer; the new values come back in _CantidadUmc, _ContenidoUmv and _CostoUmc.
                _Respuesta = false;

                using (frmFormulas f = new frmFormulas())
                {
                    //Validacion de Ventanas Abiertas
                    AddOwnedForm(f);

                    f._IdArticulo = idarticulo;
                    f._Articulo = art;
                    f._IdUmc = idumc;
                    f._Umc = umc;
                    f._Contenido = contumc;
                    f._IdUmv = idumv;
                    f._Umv = umv;
                    f._CostoUmc = costoumc;
                    f._CantidadUmc = cantumc;
                    f._dtImpuestosTraslados = dtimpuestos;
                    f.ShowDialog();

                    //Remover Validacion
                    RemoveOwnedForm(f);
                }

                respuesta = _Respuesta;
            }

            if (respuesta)
            {
                Cursor = Cursors.WaitCursor;

                int renglon = dgvArticulos.SelectedCells[0].RowIndex;

                //Asignar Valores al Grid
                dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Value = _CantidadUmc;
                dgvArticulos.Rows[renglon].Cells["dgvcContenido"].Value = _ContenidoUmv;
                dgvArticulos.Rows[renglon].Cells["dgvcCosto"].Value = _CostoUmc;

                //Calcular Temps
                CalcularTotalesTempMaster(renglon, false);

                //Mostrar Totales
                MostrarTotales();

                CargarDetallePie(renglon);

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Only the lot image and factors 2 to 4 open a popup; clicks on any other column,
        /// including dgvcFactor1, do nothing.
        /// </summary>
        private void ArticulosCellClick(DataGridViewCellEventArgs e)
        {

            string columna = dgvArticulos.Columns[e.ColumnIndex].Name;
            switch (columna)
            {
                case "dgvcLoteImg":
                    //Seleccionar Lote
                    SeleccionarLote();

                    break;

                case "dgvcFactor2":
                    //Seleccionar F2
                    SeleccionarF2();
                    break;
                case "dgvcFactor3":
                    //Seleccionar F3
                    SeleccionarF3();
                    break;
                case "dgvcFactor4":
                    //Seleccionar F4
                    SeleccionarF4();
                    break;
            }
        }

        /// <summary>
        /// Opens the lot editor for the selected line, then shows whether that line now has lots.
        /// The -1 starting values mean no row was selected; in that case the block below does not
        /// run.
        /// </summary>
        private void SeleccionarLote()
        {
            int idtemp = -1;
            int renglon = -1;
            bool encontarticulo = false;
            DataTable dt = new DataTable();
            bool respuesta = ClassAb.GridWhithCellsSel(dgvArticulos, 0);

            if (respuesta)
            {
                //Obtener ID Lote
                renglon = dgvArticulos.SelectedCells[0].RowIndex;
                idtemp = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdTemp"].Value);

                int idarticulo = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdArticulo"].Value);

                //Abrir Ventana
                using (frmComprasLotes f = new frmComprasLotes())
                {
                    f._IdTempDetCompra = idtemp;
                    f._IdArticulo = idarticulo;
                    f.ShowDialog();
                }

                encontarticulo = idtemp >= 0;
            }

            if (encontarticulo)
            {
                //Leer Cantidad de Lotes Para Grid
                dt = ClassCompLoc.LeerDetCompraLote(idtemp);
                encontarticulo = ClassAb.DatatableWhithRows(dt);

                //Obtener Valor de Tilde
                int tilde = (encontarticulo) ? 1 : 0;

                //Asignar Icono Tilde Lote
                Image img = (encontarticulo) ? _imgcheck : _imgblanco;
                dgvArticulos.Rows[renglon].Cells["dgvcLoteImg"].Value = img;
                dgvArticulos.Rows[renglon].Cells["dgvcLoteInt"].Value = tilde;
            }
        }
        #endregion
    }
}
