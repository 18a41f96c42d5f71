/*
 * Lists credit tickets with a pending balance in the grid dgvTickets, pages through search
 * results, and launches a vendor change for one selected ticket. A search first loads a DataTable
 * through ClassTic, and LlenarGrid turns it into one row per ticket plus optional per-currency
 * total rows, then refreshes the detail, footer and history views. Paging depends on the shared
 * fields _Paginar, _PaginaActual, _PaginaTotales, _LimiteInicio and _PaginaTamano. _Paginar names
 * the query mode, and an empty value turns paging off. The RowEnter handler is detached during
 * every bulk change to dgvTickets and attached again afterwards.
 */
using DPUruNet;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Web;
using System.Windows.Forms;
using ZalviVan;
using Telerik.ReportViewer.WinForms;

namespace Versatil
{
    public partial class frmTicketsCreditoPendiente : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads every pending-credit ticket of one vendor for the selected branch, terminal and
        /// date range as a single page. Because _Paginar stays empty, later BuscarPaginacion calls
        /// do nothing for this result set. When the query returns no rows, the grids stay empty
        /// after ResetBusqueda and the paging text stays cleared.
        /// </summary>
        private void CargarVendedorBase(int idvendedor)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            ResetBusqueda();
            _Paginar = string.Empty;

            var idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            var idterminal = Convert.ToInt32(cbTerminales.SelectedValue);

            // The date pickers are truncated with .Date, so both bounds are passed as midnight of
            // the chosen days, and any time of day set in the pickers is ignored.
            DataTable dtTickets = ClassTic.LeerTicketsVendedorcp(idsucursal, idterminal, idvendedor,
                                                dtpFechaInicio.Value.Date, dtpFechaFin.Value.Date);

            bool existerows = ClassAb.DatatableWhithRows(dtTickets);

            if (existerows)
            {
                // The whole vendor result is treated as one page, so the pager text reads "1 | 1
                // pag" and the offset restarts at zero.
                _PaginaTotales = 1;
                _PaginaActual = 1;
                _LimiteInicio = 0;
                txtPaginacion.Text = _PaginaActual.ToString() + " | " + _PaginaTotales.ToString() + " pag";

                // The profile is loaded with "rango" before the grid is filled, so it is already
                // in place when LlenarGrid and the detail loaders it calls run.
                CargarPerfilUsuario("rango");

                LlenarGrid(dtTickets);
            }
         
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
       
        /// <summary>
        /// Shows the check image on the radio picture box that matches "mes" or "rango". Both
        /// images are cleared first, so at most one is ever marked, and any other value leaves both
        /// blank.
        /// </summary>
        private void SeleccionarRad(string seleccion)
        {
            pbRadMes.Image = null;
            pbRadRango.Image = null;
            switch (seleccion)
            {
                case "mes":
                    pbRadMes.Image = _imgcheck;
                    break;
                case "rango":
                    pbRadRango.Image = _imgcheck;
                    break;
            }
        }
        /// <summary>
        /// Returns the search to an empty state: no paging mode, counters cleared, offset zero and
        /// all three grids emptied. Setting _PaginaActual to 1 while _PaginaTotales is 0 means a
        /// "siguiente" move fails its bounds check until a new search sets the total.
        /// </summary>
        private void ResetBusqueda()
        {
            _Paginar = string.Empty;

            txtContador.Clear();
            txtPaginacion.Clear();

            _LimiteInicio = 0;
            _PaginaTotales = 0;
            _PaginaActual = 1;

            // These clears run with the RowEnter handler still attached, unlike the clears in
            // BuscarPaginacion and LlenarGrid.
            dgvTickets.Rows.Clear();
            dgvDetalle.Rows.Clear();
            dgvHistorial.Rows.Clear();
        }

        /// <summary>
        /// Moves one page back ("anterior") or forward ("siguiente") and re-runs the query named by
        /// _Paginar with the new offset. Any other Movimiento value, or a move past the first or
        /// last page, changes nothing and leaves the grid as it is.
        /// </summary>
        private void BuscarPaginacion(string Movimiento)
        {
            // Focus goes back to the search box before anything else, so it also happens when
            // paging is turned off or the move is refused.
            txtBuscar.Focus();

            // An empty _Paginar means the current result is not paged, as after
            // CargarVendedorBase, so the whole method is skipped.
            if (_Paginar.Length > 0)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                bool hacerpaginacion = false;
                // The trimmed search text is used only by the "todaslascoincidencias", "mes" and
                // "rango" queries. The route and cut modes ignore it.
                string buscar = txtBuscar.Text.Trim();
                var idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                var idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
                DataTable dtTickets = new DataTable();

                switch (Movimiento)
                {
                    case "anterior":
                        // Example: with _PaginaTamano 50 and page 3 showing (offset 100),
                        // "anterior" gives page 2 and offset 50. On page 1 the move is refused, so
                        // the offset can never drop below zero through this path.
                        if (_PaginaActual > 1)
                        {
                            hacerpaginacion = true;
                            _PaginaActual--;
                            _LimiteInicio = _LimiteInicio - _PaginaTamano;
                            txtPaginacion.Text = _PaginaActual.ToString() + " / " + _PaginaTotales.ToString() + "pag";
                        }
                        break;
                    case "siguiente":
                        // Moving forward is allowed only while the current page is below the
                        // total. From page 2 of 4 with size 50 and offset 50, the result is page 3
                        // with offset 100.
                        if (_PaginaActual < _PaginaTotales)
                        {
                            hacerpaginacion = true;
                            _PaginaActual++;
                            _LimiteInicio = _LimiteInicio + _PaginaTamano;
                            txtPaginacion.Text = _PaginaActual.ToString() + " / " + _PaginaTotales.ToString() + "pag";
                        }
                        break;
                }

                if (hacerpaginacion)
                {
                    // Dispatches on the mode stored by the last search. An unrecognised mode
                    // leaves dtTickets as the new empty table, which falls through to clearing the
                    // grids below.
                    switch (_Paginar)
                    {
                        case "todaslascoincidencias":
                            // All matches are fetched with no date filter, limited to
                            // _PaginaTamano rows starting at _LimiteInicio.
                            dtTickets = ClassTic.LeerTicketscp(idsucursal, idterminal, buscar, true, _LimiteInicio, _PaginaTamano);
                            break;
                        case "mes":
                            // Year and month are read from the combo boxes at the moment the page
                            // changes, not stored with the search, so editing them between pages
                            // changes the query.
                            var aniobuscar = Convert.ToInt32(cbAnio.SelectedValue);
                            var mesbuscar = Convert.ToInt32(cbMeses.SelectedValue);
                            dtTickets = ClassTic.LeerTicketscp(idsucursal, idterminal, buscar, aniobuscar, mesbuscar, true, _LimiteInicio, _PaginaTamano);
                            break;
                        case "rango":
                            dtTickets = ClassTic.LeerTicketscp(idsucursal, idterminal, buscar, dtpFechaInicio.Value.Date,
                                                            dtpFechaFin.Value.Date, true, _LimiteInicio, _PaginaTamano);
                            break;
                        case "rutasentrega":
                            // Uses the route id in _idrutaentrega, which the route search is
                            // expected to have set, together with the current date pickers.
                            dtTickets = ClassTic.LeerTicketsDeRutacp(idsucursal, idterminal, _idrutaentrega, dtpFechaInicio.Value.Date,
                                                                dtpFechaFin.Value.Date, true, _LimiteInicio, _PaginaTamano);
                            break;
                        case "cortex":
                            // The cut id is fetched again on every page turn rather than kept from
                            // the first search.
                            int idcortex = ClassOf.ActualCorteX(1);
                            dtTickets = ClassTic.LeerTicketsCorteXcp(idsucursal, idterminal, idcortex, true, _LimiteInicio, _PaginaTamano);
                            break;
                        case "cortez":
                            int idcortez = ClassOf.ActualCorteZ(1);
                            dtTickets = ClassTic.LeerTicketsCorteZcp(idsucursal, idterminal, idcortez, true, _LimiteInicio, _PaginaTamano);
                            break;
                    }
                    // A page with rows is rendered through LlenarGrid. An empty page clears the
                    // grids instead, because LlenarGrid reads the first row and cannot take an
                    // empty table.
                    if (ClassAb.DatatableWhithRows(dtTickets))
                    {
                        LlenarGrid(dtTickets);
                    }
                    else
                    {
                        // RowEnter is detached so clearing the grid does not fire the row handler
                        // against rows that are being removed. It is attached again right after.
                        dgvTickets.RowEnter -= dgvTickets_RowEnter;
                        dgvTickets.Rows.Clear();
                        dgvDetalle.Rows.Clear();
                        dgvHistorial.Rows.Clear();
                        dgvTickets.RowEnter += dgvTickets_RowEnter;
                    }
                }

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Fills dgvTickets from a non-empty table, one row per ticket. When the user has the
        /// "vertotalesdeventa" permission, it appends a bold totals row for the first currency and,
        /// when that currency has a non-zero total, one for the second. Afterwards it reloads the
        /// footer, the detail grid and the history grid. Only active tickets in either currency add
        /// to the totals. The row indexes of the total rows and the active balances are kept in
        /// _renglonm1, _renglonm2, _saldom1 and _saldom2.
        /// </summary>
        private void LlenarGrid(DataTable dtTickets)
        {
            // Each ticket field has one accumulator per currency, so M1 and M2 amounts are never
            // mixed in one sum.
            decimal ssubtotalM1 = 0, sdescuentoM1 = 0, sivaM1 = 0, simpuestosM1 = 0, sretisrM1 = 0, sretivaM1 = 0, sretiepsM1 = 0, stotalM1 = 0, ssaldoM1 = 0, sabonosM1 = 0;
            decimal ssubtotalM2 = 0, sdescuentoM2 = 0, sivaM2 = 0, simpuestosM2 = 0, sretisrM2 = 0, sretivaM2 = 0, sretiepsM2 = 0, stotalM2 = 0, ssaldoM2 = 0, sabonosM2 = 0;
            int ticketsM1 = 0, ticketsM2 = 0;
            // Rows[0] is read without a check, so the caller must pass at least one row. The first
            // ticket's client becomes the reference for the same-client test below.
            _idcliente = Convert.ToInt32(dtTickets.Rows[0]["tic_idcliente"]);
            _cliente = dtTickets.Rows[0]["tic_cliente"].ToString();
            _renglonm1 = 0;
            _renglonm2 = 0;
            _saldom1 = 0;
            _saldom2 = 0;

            // SELTODOSMISMOCLIENTE stays true only while every ticket belongs to the client of the
            // first row. primerclientevacio skips that comparison for the first row itself.
            bool SELTODOSMISMOCLIENTE = true;
            bool primerclientevacio = true;

            // The handler is detached for the whole rebuild so adding rows does not trigger
            // per-row detail loading. It is attached again at the end, before the detail loaders
            // run once.
            dgvTickets.RowEnter -= dgvTickets_RowEnter;
            dgvTickets.Rows.Clear();
            foreach (DataRow dr in dtTickets.Rows)
            {
                int idticket = Convert.ToInt32(dr["tic_id"]);
                int idsucursal = Convert.ToInt32(dr["tic_idsucursal"]);
                int idterminal = Convert.ToInt32(dr["tic_idterminal"]);
                int idticket2 = Convert.ToInt32(dr["tic_id2"]);
                int idterminal2 = Convert.ToInt32(dr["tic_idterminal2"]);

                int facturatempint = Convert.ToInt32(dr["tic_facturado"]);
                bool facturatempbool = Convert.ToBoolean(dr["tic_facturado"]);

                // The date shows with a 12-hour clock and an AM/PM designator, for example
                // "05/03/2024 02:30 PM", with the designator text taken from the current culture.
                string fechaticket = Convert.ToDateTime(dr["tic_fecha"]).ToString("dd/MM/yyyy hh:mm tt");
                int idmoneda = Convert.ToInt32(dr["tic_idmoneda"]);
                string moneda_temp = dr["tic_moneda"].ToString();
                string nombrevendedor = dr["tic_usuario"].ToString();
                string nombrerutaentrega = dr["rut_nombre"].ToString();

                int idcliente_temp = Convert.ToInt32(dr["tic_idcliente"]);
                string nombrecliente = dr["tic_cliente"].ToString();
                int iddireccion = Convert.ToInt32(dr["tic_iddireccion"]);

                int idvendedor = Convert.ToInt32(dr["tic_idvendedor"]);
                string nombrevendedor_temp = dr["tic_vendedor"].ToString();
                string tipoticket = dr["tic_tipoticket"].ToString();

                int idnube = Convert.ToInt32(dr["tic_idnube"]);
                int idserver = Convert.ToInt32(dr["tic_idserver"]);

                int idcortez = Convert.ToInt32(dr["tic_idcortez"]);
                int idcortex = Convert.ToInt32(dr["tic_idcortex"]);

                int status = Convert.ToInt32(dr["tic_status"]);
                bool statusbool = Convert.ToBoolean(dr["tic_status"]);

                decimal ssubtotaltemp = Convert.ToDecimal(dr["tic_subtotal"]);
                decimal sdescuentotemp = Convert.ToDecimal(dr["tic_descuento"]);
                decimal sivatemp = Convert.ToDecimal(dr["tic_iva"]);
                decimal simpuestostemp = Convert.ToDecimal(dr["tic_impuestos"]);
                decimal sretisrtemp = Convert.ToDecimal(dr["tic_retencionisr"]);
                decimal sretivatemp = Convert.ToDecimal(dr["tic_retencioniva"]);
                decimal sretiepstemp = Convert.ToDecimal(dr["tic_retencioniep"]);
                decimal stotaltemp = Convert.ToDecimal(dr["tic_total"]);
                decimal ssaldotemp = Convert.ToDecimal(dr["tic_saldo"]);
                decimal sabonostemp = Convert.ToDecimal(dr["tic_abonos"]);

                // Tickets whose currency matches neither ClassM1Loc nor ClassM2Loc are still
                // listed but never added to any total.
                if (idmoneda == ClassM1Loc.IdMoneda)
                {
                    // Canceled tickets (status 0) are skipped here, so neither the counts nor the
                    // sums include them, even though they are listed.
                    if (statusbool)
                    {
                        ticketsM1++;
                        ssubtotalM1 = ssubtotalM1 + ssubtotaltemp;
                        sdescuentoM1 = sdescuentoM1 + sdescuentotemp;
                        sivaM1 = sivaM1 + sivatemp;
                        simpuestosM1 = simpuestosM1 + simpuestostemp;
                        sretisrM1 = sretisrM1 + sretisrtemp;
                        sretivaM1 = sretivaM1 + sretivatemp;
                        sretiepsM1 = sretiepsM1 + sretiepstemp;
                        stotalM1 = stotalM1 + stotaltemp;
                        ssaldoM1 = ssaldoM1 + ssaldotemp;
                        sabonosM1 = sabonosM1 + sabonostemp;
                        // _saldom1 holds the same sum as ssaldoM1 but in a field, so the M1 active
                        // balance stays available after this method returns.
                        _saldom1 = _saldom1 + ssaldotemp;
                    }
                }
                else if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    if (statusbool)
                    {
                        ticketsM2++;
                        ssubtotalM2 = ssubtotalM2 + ssubtotaltemp;
                        sdescuentoM2 = sdescuentoM2 + sdescuentotemp;
                        sivaM2 = sivaM2 + sivatemp;
                        simpuestosM2 = simpuestosM2 + simpuestostemp;
                        sretisrM2 = sretisrM2 + sretisrtemp;
                        sretivaM2 = sretivaM2 + sretivatemp;
                        sretiepsM2 = sretiepsM2 + sretiepstemp;
                        stotalM2 = stotalM2 + stotaltemp;
                        ssaldoM2 = ssaldoM2 + ssaldotemp;
                        sabonosM2 = sabonosM2 + sabonostemp;
                        _saldom2 = _saldom2 + ssaldotemp;
                    }
                }

                // The ticket label joins the terminal's Numero and Letra with the ticket id.
                // Numero 3, Letra "A" and id 125 give "3A 125". A second lookup builds the same
                // kind of label from tic_idterminal2 and tic_id2.
                ClassTerLoc = new ZalviVan.claseSucursalesTerminalesLocal(idterminal);
                var noti = ClassTerLoc.Numero.ToString() + ClassTerLoc.Letra + " " + idticket.ToString();
                ClassTerLoc = new ZalviVan.claseSucursalesTerminalesLocal(idterminal2);
                var no2 = ClassTerLoc.Numero.ToString() + ClassTerLoc.Letra + " " + idticket2.ToString();
                // Optional amounts show as blank when they are zero or negative. The "###,##0.00"
                // format turns 1234.5 into "1,234.50".
                var vdescuento = sdescuentotemp > 0 ? sdescuentotemp.ToString("###,##0.00") : string.Empty;
                var viva = sivatemp > 0 ? sivatemp.ToString("###,##0.00") : string.Empty;
                var vimpuestos = simpuestostemp > 0 ? simpuestostemp.ToString("###,##0.00") : string.Empty;
                var vretisr = sretisrtemp > 0 ? sretisrtemp.ToString("###,##0.00") : string.Empty;
                var vretiva = sretivatemp > 0 ? sretivatemp.ToString("###,##0.00") : string.Empty;
                var vretieps = sretiepstemp > 0 ? sretiepstemp.ToString("###,##0.00") : string.Empty;
                var vabonos = sabonostemp > 0 ? sabonostemp.ToString("###,##0.00") : string.Empty;
                var vsaldo = ssaldotemp > 0 ? ssaldotemp.ToString("###,##0.00") : string.Empty;

                // Each row is added empty and then filled by column name, using the last index as
                // its position.
                dgvTickets.Rows.Add();
                var renglon = dgvTickets.RowCount - 1;
                dgvTickets.Rows[renglon].Cells["dgvcTicket"].Value = noti;
                dgvTickets.Rows[renglon].Cells["dgvcTerminal"].Value = no2;
                dgvTickets.Rows[renglon].Cells["dgvcFecha"].Value = fechaticket;
                dgvTickets.Rows[renglon].Cells["dgvcSaldo"].Value = vsaldo;
                dgvTickets.Rows[renglon].Cells["dgvcAbonos"].Value = vabonos;
                // Total and subtotal are always formatted, so a zero shows as "0.00" instead of a
                // blank.
                dgvTickets.Rows[renglon].Cells["dgvcTotal"].Value = stotaltemp.ToString("###,##0.00");
                dgvTickets.Rows[renglon].Cells["dgvcSubtotal"].Value = ssubtotaltemp.ToString("###,##0.00");
                dgvTickets.Rows[renglon].Cells["dgvcDescuento"].Value = vdescuento;
                dgvTickets.Rows[renglon].Cells["dgvcIva"].Value = viva;
                dgvTickets.Rows[renglon].Cells["dgvcImpuestos"].Value = vimpuestos;
                dgvTickets.Rows[renglon].Cells["dgvcRetIsr"].Value = vretisr;
                dgvTickets.Rows[renglon].Cells["dgvcRetIva"].Value = vretiva;
                dgvTickets.Rows[renglon].Cells["dgvcRetIep"].Value = vretieps;

                dgvTickets.Rows[renglon].Cells["dgvcMonedaTicket"].Value = moneda_temp;
                dgvTickets.Rows[renglon].Cells["dgvcNombreCliente"].Value = nombrecliente;
                dgvTickets.Rows[renglon].Cells["dgvcNombreCajero"].Value = nombrevendedor;
                dgvTickets.Rows[renglon].Cells["dgvcNombreRutaEntrega"].Value = nombrerutaentrega;
                // The id columns hold the raw keys that ValidarCambioVendedor and CambiarVendedor
                // read back from the selected row.
                dgvTickets.Rows[renglon].Cells["dgvcIdCorteZ"].Value = idcortez;
                dgvTickets.Rows[renglon].Cells["dgvcIdCorteX"].Value = idcortex;
                dgvTickets.Rows[renglon].Cells["dgvcIdCliente"].Value = idcliente_temp;
                dgvTickets.Rows[renglon].Cells["dgvcIdDireccion"].Value = iddireccion;
                dgvTickets.Rows[renglon].Cells["dgvcIdVendedor"].Value = idvendedor;
                dgvTickets.Rows[renglon].Cells["dgvcNombreVendedor"].Value = nombrevendedor_temp;
                dgvTickets.Rows[renglon].Cells["dgvcIdTicket"].Value = idticket;
                dgvTickets.Rows[renglon].Cells["dgvcIdNube"].Value = idnube;
                dgvTickets.Rows[renglon].Cells["dgvcIdServer"].Value = idserver;
                dgvTickets.Rows[renglon].Cells["dgvcIdSucursal"].Value = idsucursal;
                dgvTickets.Rows[renglon].Cells["dgvcIdTerminal"].Value = idterminal;
                dgvTickets.Rows[renglon].Cells["dgvcIdMoneda"].Value = idmoneda;
                dgvTickets.Rows[renglon].Cells["dgvcStatus"].Value = status;

                // Canceled tickets are marked by a red background on the ticket cell only, and
                // they stay in the list.
                if (!statusbool)
                    dgvTickets.Rows[renglon].Cells["dgvcTicket"].Style.BackColor = System.Drawing.Color.Red;

                if (SELTODOSMISMOCLIENTE)
                {
                    if (!primerclientevacio)
                    {
                        if (idcliente_temp != _idcliente)
                        {
                            SELTODOSMISMOCLIENTE = false;
                        }
                    }
                }

                primerclientevacio = false;
            }

            // The pay-on-account tool is shown only when every listed ticket has the same client
            // id.
            toolAbonarCuenta.Visible = SELTODOSMISMOCLIENTE;

            // The totals rows are added only when this permission check returns true, and false is
            // passed as its last argument.
            bool vtotalesdeventa = ClassAv.Permisos(ClassO.Permisos, "vertotalesdeventa", false);
            if (vtotalesdeventa)
            {
                var vdescuento = sdescuentoM1 > 0 ? sdescuentoM1.ToString("###,##0.00") : string.Empty;
                var viva = sivaM1 > 0 ? sivaM1.ToString("###,##0.00") : string.Empty;
                var vimpuestos = simpuestosM1 > 0 ? simpuestosM1.ToString("###,##0.00") : string.Empty;
                var vretisr = sretisrM1 > 0 ? sretisrM1.ToString("###,##0.00") : string.Empty;
                var vretiva = sretivaM1 > 0 ? sretivaM1.ToString("###,##0.00") : string.Empty;
                var vretieps = sretiepsM1 > 0 ? sretiepsM1.ToString("###,##0.00") : string.Empty;
                var vabonos = sabonosM1 > 0 ? sabonosM1.ToString("###,##0.00") : string.Empty;

                // A blank separator row comes before the totals. Its id cells are 0, so
                // ValidarCambioVendedor rejects it just like the totals rows.
                dgvTickets.Rows.Add();
                var renglon = dgvTickets.RowCount - 1;
                dgvTickets.Rows[renglon].Cells["dgvcTicket"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcTerminal"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcFecha"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcSaldo"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcAbonos"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcTotal"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcSubtotal"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcDescuento"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcIva"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcImpuestos"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcRetIsr"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcRetIva"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcRetIep"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcMonedaTicket"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcNombreCliente"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcNombreCajero"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcNombreRutaEntrega"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcIdCorteZ"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcIdCorteX"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcIdCliente"].Value = 0;
                dgvTickets.Rows[renglon].Cells["dgvcIdDireccion"].Value = 0;
                dgvTickets.Rows[renglon].Cells["dgvcIdVendedor"].Value = 0;
                dgvTickets.Rows[renglon].Cells["dgvcNombreVendedor"].Value = string.Empty;
                dgvTickets.Rows[renglon].Cells["dgvcIdTicket"].Value = 0;
                dgvTickets.Rows[renglon].Cells["dgvcIdNube"].Value = 0;
                dgvTickets.Rows[renglon].Cells["dgvcIdServer"].Value = 0;
                dgvTickets.Rows[renglon].Cells["dgvcIdSucursal"].Value = 0;
                dgvTickets.Rows[renglon].Cells["dgvcIdTerminal"].Value = 0;
                dgvTickets.Rows[renglon].Cells["dgvcIdMoneda"].Value = 0;
                dgvTickets.Rows[renglon].Cells["dgvcStatus"].Value = 0;

                // The M1 totals row is always added when totals are shown, even with zero M1
                // tickets, in which case it reads "0 TICKETS" with zero amounts. Its index goes in
                // _renglonm1.
                dgvTickets.Rows.Add();
                _renglonm1 = dgvTickets.RowCount - 1;
                dgvTickets.Rows[_renglonm1].Cells["dgvcTicket"].Value = string.Empty;
                dgvTickets.Rows[_renglonm1].Cells["dgvcTerminal"].Value = string.Empty;
                // The count goes in the date column, for example "4 TICKETS " followed by
                // ClassM1Loc.Descripcion.
                dgvTickets.Rows[_renglonm1].Cells["dgvcFecha"].Value = ticketsM1.ToString() + " TICKETS " + ClassM1Loc.Descripcion;
                // The balance is always formatted here, unlike per-ticket balances, so a zero
                // shows as "0.00".
                dgvTickets.Rows[_renglonm1].Cells["dgvcSaldo"].Value = ssaldoM1.ToString("###,##0.00");
                dgvTickets.Rows[_renglonm1].Cells["dgvcAbonos"].Value = vabonos;
                dgvTickets.Rows[_renglonm1].Cells["dgvcTotal"].Value = stotalM1.ToString("###,##0.00");
                dgvTickets.Rows[_renglonm1].Cells["dgvcSubtotal"].Value = ssubtotalM1.ToString("###,##0.00");
                dgvTickets.Rows[_renglonm1].Cells["dgvcDescuento"].Value = vdescuento;
                dgvTickets.Rows[_renglonm1].Cells["dgvcIva"].Value = viva;
                dgvTickets.Rows[_renglonm1].Cells["dgvcImpuestos"].Value = vimpuestos;
                dgvTickets.Rows[_renglonm1].Cells["dgvcRetIsr"].Value = vretisr;
                dgvTickets.Rows[_renglonm1].Cells["dgvcRetIva"].Value = vretiva;
                dgvTickets.Rows[_renglonm1].Cells["dgvcRetIep"].Value = vretieps;

                dgvTickets.Rows[_renglonm1].Cells["dgvcMonedaTicket"].Value = string.Empty;
                dgvTickets.Rows[_renglonm1].Cells["dgvcNombreCliente"].Value = string.Empty;
                dgvTickets.Rows[_renglonm1].Cells["dgvcNombreCajero"].Value = string.Empty;
                dgvTickets.Rows[_renglonm1].Cells["dgvcNombreRutaEntrega"].Value = string.Empty;
                dgvTickets.Rows[_renglonm1].Cells["dgvcIdCorteZ"].Value = string.Empty;
                dgvTickets.Rows[_renglonm1].Cells["dgvcIdCorteX"].Value = string.Empty;
                dgvTickets.Rows[_renglonm1].Cells["dgvcIdCliente"].Value = 0;
                dgvTickets.Rows[_renglonm1].Cells["dgvcIdDireccion"].Value = 0;
                dgvTickets.Rows[_renglonm1].Cells["dgvcIdVendedor"].Value = 0;
                dgvTickets.Rows[_renglonm1].Cells["dgvcNombreVendedor"].Value = string.Empty;
                dgvTickets.Rows[_renglonm1].Cells["dgvcIdTicket"].Value = 0;
                dgvTickets.Rows[_renglonm1].Cells["dgvcIdNube"].Value = 0;
                dgvTickets.Rows[_renglonm1].Cells["dgvcIdServer"].Value = 0;
                dgvTickets.Rows[_renglonm1].Cells["dgvcIdSucursal"].Value = 0;
                dgvTickets.Rows[_renglonm1].Cells["dgvcIdTerminal"].Value = 0;
                dgvTickets.Rows[_renglonm1].Cells["dgvcIdMoneda"].Value = 0;
                dgvTickets.Rows[_renglonm1].Cells["dgvcStatus"].Value = 0;

                // A new style with a bold version of the grid font is set on the last row, which
                // at this point is the M1 totals row.
                DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
                dataGridViewCellStyle1.Font = new Font(dgvTickets.Font, FontStyle.Bold);
                dgvTickets.Rows[dgvTickets.RowCount - 1].DefaultCellStyle = dataGridViewCellStyle1;

                // The M2 block appears only when the M2 total is positive. Otherwise _renglonm2
                // keeps the 0 set at the start.
                if (stotalM2 > 0)
                {
                    vdescuento = sdescuentoM2 > 0 ? sdescuentoM2.ToString("###,##0.00") : string.Empty;
                    viva = sivaM2 > 0 ? sivaM2.ToString("###,##0.00") : string.Empty;
                    vimpuestos = simpuestosM2 > 0 ? simpuestosM2.ToString("###,##0.00") : string.Empty;
                    vretisr = sretisrM2 > 0 ? sretisrM2.ToString("###,##0.00") : string.Empty;
                    vretiva = sretivaM2 > 0 ? sretivaM2.ToString("###,##0.00") : string.Empty;
                    vretieps = sretiepsM2 > 0 ? sretiepsM2.ToString("###,##0.00") : string.Empty;
                    vabonos = sabonosM2 > 0 ? sabonosM2.ToString("###,##0.00") : string.Empty;

                    renglon = 0;
                    // The separator before the M2 row is added only when M1 also has a positive
                    // total. Otherwise the M2 totals row directly follows the M1 totals row.
                    if (stotalM1 > 0)
                    {
                        dgvTickets.Rows.Add();
                        renglon = dgvTickets.RowCount - 1;
                        dgvTickets.Rows[renglon].Cells["dgvcTicket"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcTerminal"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcFecha"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcSaldo"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcAbonos"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcTotal"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcSubtotal"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcDescuento"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcIva"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcImpuestos"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcRetIsr"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcRetIva"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcRetIep"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcMonedaTicket"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcNombreCliente"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcNombreCajero"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcNombreRutaEntrega"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcIdCorteZ"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcIdCorteX"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcIdCliente"].Value = 0;
                        dgvTickets.Rows[renglon].Cells["dgvcIdDireccion"].Value = 0;
                        dgvTickets.Rows[renglon].Cells["dgvcIdVendedor"].Value = 0;
                        dgvTickets.Rows[renglon].Cells["dgvcNombreVendedor"].Value = string.Empty;
                        dgvTickets.Rows[renglon].Cells["dgvcIdTicket"].Value = 0;
                        dgvTickets.Rows[renglon].Cells["dgvcIdNube"].Value = 0;
                        dgvTickets.Rows[renglon].Cells["dgvcIdServer"].Value = 0;
                        dgvTickets.Rows[renglon].Cells["dgvcIdSucursal"].Value = 0;
                        dgvTickets.Rows[renglon].Cells["dgvcIdTerminal"].Value = 0;
                        dgvTickets.Rows[renglon].Cells["dgvcIdMoneda"].Value = 0;
                        dgvTickets.Rows[renglon].Cells["dgvcStatus"].Value = 0;
                    }

                    // The M2 totals row mirrors the M1 row, and its index is saved in _renglonm2.
                    dgvTickets.Rows.Add();
                    _renglonm2 = dgvTickets.RowCount - 1;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcTicket"].Value = string.Empty;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcTerminal"].Value = string.Empty;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcFecha"].Value = ticketsM2.ToString() + " TICKETS " + ClassM2Loc.Descripcion;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcSaldo"].Value = ssaldoM2.ToString("###,##0.00");
                    dgvTickets.Rows[_renglonm2].Cells["dgvcAbonos"].Value = vabonos;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcTotal"].Value = stotalM2.ToString("###,##0.00");
                    dgvTickets.Rows[_renglonm2].Cells["dgvcSubtotal"].Value = ssubtotalM2.ToString("###,##0.00");
                    dgvTickets.Rows[_renglonm2].Cells["dgvcDescuento"].Value = vdescuento;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcIva"].Value = viva;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcImpuestos"].Value = vimpuestos;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcRetIsr"].Value = vretisr;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcRetIva"].Value = vretiva;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcRetIep"].Value = vretieps;

                    dgvTickets.Rows[_renglonm2].Cells["dgvcMonedaTicket"].Value = string.Empty;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcNombreCliente"].Value = string.Empty;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcNombreCajero"].Value = string.Empty;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcNombreRutaEntrega"].Value = string.Empty;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcIdCorteZ"].Value = string.Empty;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcIdCorteX"].Value = string.Empty;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcIdCliente"].Value = 0;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcIdDireccion"].Value = 0;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcIdVendedor"].Value = 0;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcNombreVendedor"].Value = string.Empty;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcIdTicket"].Value = 0;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcIdNube"].Value = 0;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcIdServer"].Value = 0;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcIdSucursal"].Value = 0;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcIdTerminal"].Value = 0;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcIdMoneda"].Value = 0;
                    dgvTickets.Rows[_renglonm2].Cells["dgvcStatus"].Value = 0;

                    // A new bold style is applied to the last row, which is the M2 totals row just
                    // added.
                    dataGridViewCellStyle1 = new DataGridViewCellStyle();
                    dataGridViewCellStyle1.Font = new Font(dgvTickets.Font, FontStyle.Bold);
                    dgvTickets.Rows[dgvTickets.RowCount - 1].DefaultCellStyle = dataGridViewCellStyle1;
                }

            }
            // The handler goes back on only after every ticket and totals row is in place.
            dgvTickets.RowEnter += dgvTickets_RowEnter;

            // The footer, detail and history loaders run once, after the grid is complete.
            CargarDetallePie();
            CargarDetalle();
            CargarHistorial();
        }

        /// <summary>
        /// Opens the vendor-change dialog for the selected ticket, once ValidarCambioVendedor
        /// allows it. If claseTemporalv.Seleccionado is true after the dialog closes, the date
        /// filters are reset to today and the list is reloaded through CargarRango.
        /// </summary>
        private void CambiarVendedor()
        {
            bool carga = ValidarCambioVendedor();
            if (carga)
            {
                // Reading SelectedRows[0] relies on the validation above having confirmed that a
                // row is selected.
                var index = dgvTickets.SelectedRows[0].Index;
                int idrecibo = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdTicket"].Value);
                int idsucursalpaso = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdSucursal"].Value);
                int idterminalpaso = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdTerminal"].Value);
                int idvendedormaster = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdVendedor"].Value);
                string vendedormaster = dgvTickets.Rows[index].Cells["dgvcNombreVendedor"].Value.ToString();

                // The ticket is flagged as remote when its terminal differs from _idtero, and that
                // flag is passed to the dialog as EsNube.
                bool esnube = false;
                if (idterminalpaso != _idtero)
                    esnube = true;

                // The dialog is modal, and the using block disposes it once ShowDialog returns.
                using (frmCambiarVendedor f = new frmCambiarVendedor())
                {
                    f.EsNube = esnube;
                    f.IdRecibo = idrecibo;
                    f.IdSucursal = idsucursalpaso;
                    f.IdTerminal = idterminalpaso;
                    f.IdVendedorMaster = idvendedormaster;
                    f.VendedorMaster = vendedormaster;
                    f.Tipo = "CREDITOPENDIENTE";
                    f.ShowDialog();
                }

                // claseTemporalv.Seleccionado is read only after the dialog has closed.
                if (claseTemporalv.Seleccionado)
                {
                    // The month combo index is set to the current month number, for example index
                    // 3 in March.
                    cbMeses.SelectedIndex = System.DateTime.Now.Month;
                    dtpFechaInicio.Value = System.DateTime.Now;
                    dtpFechaFin.Value = System.DateTime.Now;
                    CargarRango();
                }
            }
        }

        /// <summary>
        /// Decides whether the selected row can have its vendor changed. Each check runs only if
        /// the one before it passed: a row is selected, the user has "cobrar", the row's ticket id
        /// is positive, and the ticket is active. The ticket-id check excludes the separator and
        /// totals rows, whose ids are 0. Only the canceled-ticket check shows an alert, and the
        /// other failures return false silently.
        /// </summary>
        private bool ValidarCambioVendedor()
        {
            // -2 is never used as an index, because index is read only after it has been set from
            // the selected row.
            int index = -2;
            bool carga = false;

            bool grid = ClassAb.GridWhithRowsSel(dgvTickets, 0);
            if (grid)
            {
                // The permission is checked only when a row is selected, so carga stays false with
                // no selection.
                carga = ClassAv.Permisos(ClassO.Permisos, "cobrar");
            }

            if (carga)
            {
                index = dgvTickets.SelectedRows[0].Index;
                int idrecibo = Convert.ToInt32(dgvTickets.Rows[index].Cells["dgvcIdTicket"].Value);
                carga = idrecibo > 0;
            }

            if (carga)
            {
                // The stored status is 0 or 1, and Convert.ToBoolean treats any non-zero value as
                // true, so 0 means canceled.
                bool status = Convert.ToBoolean(dgvTickets.Rows[index].Cells["dgvcStatus"].Value);
                if (!status)
                {
                    ClassAv.Alerta(TipoAlerta.Error, "TICKETS", "TICKET YA ESTA CANCELADO");
                    carga = false;
                }
            }

            return carga;
        }
    }
}
