/*
 * Fills the receipts grid of frmTickets from a DataTable, one grid row per DataRow, and keeps
 * per-currency running sums of the receipts whose status is true. When the user holds the
 * "vertotalesdeventa" permission, bold summary rows for those sums are added below the receipts.
 * The RowEnter handler is detached while rows are rebuilt and reattached afterwards, and then
 * CargarDetallePie, CargarDetalle and CargarPagos reload the dependent panels. RefreshGridRow
 * rewrites the editable columns of one grid row from the first row of a fresh DataTable without
 * rebuilding the grid. ListaTicketsSeleccionados reads the hidden id columns back to build the
 * list of receipts to act on, and skips spacer and summary rows because their ticket id is 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmTickets : Form
    {
        /// <summary>
        /// Rebuilds dgvTickets from scratch on every call: all previous rows are cleared first,
        /// including earlier summary rows, so calling it twice with the same table gives the same
        /// grid. Each DataRow must carry every column read below, and a DBNull in a column passed
        /// to a Convert call makes that call throw.
        /// </summary>
        private void LlenarGrid(DataTable dtTickets)
        {
            // regs is false when ClassAb.DatatableWhithRows reports no rows, and this check runs
            // before any column is read, so an empty table never reaches the Convert calls.
            bool regs = ClassAb.DatatableWhithRows(dtTickets);
            // With no rows the grid is emptied, the detail panels are reloaded and the method
            // returns.
            if (!regs)
            {
                // The handler is removed around Rows.Clear so that clearing does not raise
                // dgvTickets_RowEnter for a row that is going away. It is restored before the
                // panels reload so that later navigation by the user is handled again.
                dgvTickets.RowEnter -= dgvTickets_RowEnter;
                dgvTickets.Rows.Clear();
                dgvTickets.RowEnter += dgvTickets_RowEnter;
                CargarDetallePie();
                CargarDetalle();
                CargarPagos();
                return;
            }

            // Two parallel sets of accumulators, one per recognised currency. Each decimal holds
            // the sum of one amount column over the receipts whose status is true, and each int
            // counts those receipts. All of them start at 0, so a currency with no active receipts
            // yields a 0.00 total.
            decimal subTotalMoneda1 = 0, descuentoMoneda1 = 0, ivaMoneda1 = 0, impuestosMoneda1 = 0, retIsrMoneda1 = 0, retIvaMoneda1 = 0, retIepMoneda1 = 0, totalMoneda1 = 0;
            int noVentasMoneda1 = 0;
            decimal subTotalMoneda2 = 0, descuentoMoneda2 = 0, ivaMoneda2 = 0, impuestosMoneda2 = 0, retIsrMoneda2 = 0, retIvaMoneda2 = 0, retIepMoneda2 = 0, totalMoneda2 = 0;
            int noVentasMoneda2 = 0;

            // Detached for the whole loop so that no Rows.Add raises dgvTickets_RowEnter while the
            // new row's cells are still empty. It is reattached only after the summary rows exist.
            dgvTickets.RowEnter -= dgvTickets_RowEnter;
            dgvTickets.Rows.Clear();

            // Each DataRow becomes one grid row in table order, with no sorting or filtering here,
            // so receipts with a false status are listed too.
            foreach (DataRow dr in dtTickets.Rows)
            {
                // tic_id, the branch id and the terminal id are copied into hidden columns below,
                // and together they form the key that ListaTicketsSeleccionados reads back into
                // modRecibosIds.
                int ticId = Convert.ToInt32(dr["tic_id"]);
                int ticIdSucursal = Convert.ToInt32(dr["tic_idsucursal"]);
                int ticIdTerminal = Convert.ToInt32(dr["tic_idterminal"]);
                int ticId2 = Convert.ToInt32(dr["tic_id2"]);
                int ticIdTerminal2 = Convert.ToInt32(dr["tic_idterminal2"]);
                // The visible ticket label joins suct_numero and suct_letra with no separator and
                // adds the id after a space. For numero "1", letra "A" and id 25 it reads "1A 25".
                string serie = dr["suct_numero"].ToString() + dr["suct_letra"].ToString();
                string ticket = serie + " " + ticId.ToString();
                // tic_facturado is read twice: as an int for the hidden dgvcFacturadoInt cell and
                // as a bool for choosing the image. With a numeric column any nonzero value gives
                // true, so 1 shows the check image and 0 shows the blank one.
                int facturado = Convert.ToInt32(dr["tic_facturado"]);
                bool facturadoBool = Convert.ToBoolean(dr["tic_facturado"]);
                // The format uses a 12-hour clock with the current culture's AM/PM designator, so
                // a time of 14:05 is shown as 02:05 followed by the PM designator.
                string fecha = Convert.ToDateTime(dr["tic_fecha"]).ToString("dd/MM/yyyy hh:mm tt");

                int idmoneda = Convert.ToInt32(dr["tic_idmoneda"]);
                string moneda = dr["tic_moneda"].ToString();

                string nombreCajero = dr["tic_usuario"].ToString();
                string nombreRuta = dr["rut_nombre"].ToString();

                int clienteId = Convert.ToInt32(dr["tic_idcliente"]);
                string nombreCliente = dr["tic_cliente"].ToString();
                int direccionId = Convert.ToInt32(dr["tic_iddireccion"]);

                int vendedorId = Convert.ToInt32(dr["tic_idvendedor"]);
                string nombreVendedor = dr["tic_vendedor"].ToString();

                string tipoTicket = dr["tic_tipoticket"].ToString();
                string comentarios = dr["tic_comentarios"].ToString();

                int idnube = Convert.ToInt32(dr["tic_idnube"]);
                int idserver = Convert.ToInt32(dr["tic_idserver"]);

                int idCorteZ = Convert.ToInt32(dr["tic_idcortez"]);
                int idCorteX = Convert.ToInt32(dr["tic_idcortex"]);

                // Read twice, as with tic_facturado: the int goes to dgvcStatus, and the bool
                // decides both whether the receipt enters the totals and whether its ticket cell
                // is painted red.
                int status = Convert.ToInt32(dr["tic_status"]);
                bool statusBool = Convert.ToBoolean(dr["tic_status"]);

                decimal subTotal = Convert.ToDecimal(dr["tic_subtotal"]);
                decimal descuento = Convert.ToDecimal(dr["tic_descuento"]);
                decimal iva = Convert.ToDecimal(dr["tic_iva"]);
                decimal impuestos = Convert.ToDecimal(dr["tic_impuestos"]);
                decimal retIsr = Convert.ToDecimal(dr["tic_retencionisr"]);
                decimal retIva = Convert.ToDecimal(dr["tic_retencioniva"]);
                decimal retIep = Convert.ToDecimal(dr["tic_retencioniep"]);
                decimal total = Convert.ToDecimal(dr["tic_total"]);

                string descuentoMostrar = string.Empty;
                string ivaMostrar = string.Empty;
                string impuestosMostrar = string.Empty;
                string retIsrMostrar = string.Empty;
                string retIvaMostrar = string.Empty;
                string retIepMostrar = string.Empty;

                // The receipt currency is matched first against ClassM1Loc.IdMoneda and then
                // against ClassM2Loc.IdMoneda. A receipt with any other currency id is still
                // listed but adds to neither set of totals. If both ids were equal, the first
                // branch would take every match.
                if (idmoneda == ClassM1Loc.IdMoneda)
                {
                    // Only receipts with a true status are summed and counted, while a receipt
                    // with status 0 still appears with its amounts. Example: totals 100.00 and
                    // 50.50 with status 1 plus 20.00 with status 0 leave noVentasMoneda1 at 2 and
                    // totalMoneda1 at 150.50.
                    if (statusBool)
                    {
                        noVentasMoneda1++;
                        subTotalMoneda1 = subTotalMoneda1 + subTotal;
                        descuentoMoneda1 = descuentoMoneda1 + descuento;
                        ivaMoneda1 = ivaMoneda1 + iva;
                        impuestosMoneda1 = impuestosMoneda1 + impuestos;
                        retIsrMoneda1 = retIsrMoneda1 + retIsr;
                        retIvaMoneda1 = retIvaMoneda1 + retIva;
                        retIepMoneda1 = retIepMoneda1 + retIep;
                        totalMoneda1 = totalMoneda1 + total;
                    }
                }
                else if (idmoneda == ClassM2Loc.IdMoneda)
                {
                    if (statusBool)
                    {
                        noVentasMoneda2++;
                        subTotalMoneda2 = subTotalMoneda2 + subTotal;
                        descuentoMoneda2 = descuentoMoneda2 + descuento;
                        ivaMoneda2 = ivaMoneda2 + iva;
                        impuestosMoneda2 = impuestosMoneda2 + impuestos;
                        retIsrMoneda2 = retIsrMoneda2 + retIsr;
                        retIvaMoneda2 = retIvaMoneda2 + retIva;
                        retIepMoneda2 = retIepMoneda2 + retIep;
                        totalMoneda2 = totalMoneda2 + total;
                    }
                }

                // The visible terminal column gets an empty string for every receipt. The terminal
                // id is kept only in the hidden dgvcIdTerminal column.
                string terminal = string.Empty;

                // _imgfacturado is a form field overwritten on each pass, so after the loop it
                // holds the image chosen for the last receipt.
                _imgfacturado = facturadoBool ? _imgcheck : _imgblanco;
                // Optional amounts show only when strictly positive, and a zero or negative value
                // leaves the cell blank. "###,##0.00" groups thousands and keeps two decimals, so
                // in a culture with comma grouping 1234.5 becomes "1,234.50" and 0.456 becomes
                // "0.46". Subtotal and total are always formatted, so a zero total shows "0.00".
                descuentoMostrar = descuento > 0 ? descuento.ToString("###,##0.00") : string.Empty;
                ivaMostrar = iva > 0 ? iva.ToString("###,##0.00") : string.Empty;
                impuestosMostrar = impuestos > 0 ? impuestos.ToString("###,##0.00") : string.Empty;
                retIsrMostrar = retIsr > 0 ? retIsr.ToString("###,##0.00") : string.Empty;
                retIvaMostrar = retIva > 0 ? retIva.ToString("###,##0.00") : string.Empty;
                retIepMostrar = retIep > 0 ? retIep.ToString("###,##0.00") : string.Empty;
                // Rows.Add(1) appends one empty row, and n is taken as RowCount - 1 to address
                // that row while its cells are filled by column name.
                dgvTickets.Rows.Add(1);
                int n = dgvTickets.RowCount - 1;
                // Every new row starts unmarked, with a blank image in dgvcMarcado and 0 in
                // dgvcMarcadoInt, which is the flag ListaTicketsSeleccionados tests.
                dgvTickets.Rows[n].Cells["dgvcMarcado"].Value = _imgblanco;
                dgvTickets.Rows[n].Cells["dgvcFacturadoImg"].Value = _imgfacturado;
                dgvTickets.Rows[n].Cells["dgvcTipoTicket"].Value = tipoTicket;
                dgvTickets.Rows[n].Cells["dgvcTicket"].Value = ticket;
                dgvTickets.Rows[n].Cells["dgvcTerminal"].Value = terminal;
                dgvTickets.Rows[n].Cells["dgvcFecha"].Value = fecha;
                dgvTickets.Rows[n].Cells["dgvcTotal"].Value = total.ToString("###,##0.00");
                dgvTickets.Rows[n].Cells["dgvcDescuento"].Value = descuentoMostrar;
                dgvTickets.Rows[n].Cells["dgvcSubtotal"].Value = subTotal.ToString("###,##0.00");
                dgvTickets.Rows[n].Cells["dgvcIva"].Value = ivaMostrar;
                dgvTickets.Rows[n].Cells["dgvcImpuestos"].Value = impuestosMostrar;
                dgvTickets.Rows[n].Cells["dgvcRetIsr"].Value = retIsrMostrar;
                dgvTickets.Rows[n].Cells["dgvcRetIva"].Value = retIvaMostrar;
                dgvTickets.Rows[n].Cells["dgvcRetIep"].Value = retIepMostrar;
                dgvTickets.Rows[n].Cells["dgvcMonedaTicket"].Value = moneda;
                dgvTickets.Rows[n].Cells["dgvcNombreCliente"].Value = nombreCliente;
                dgvTickets.Rows[n].Cells["dgvcNombreCajero"].Value = nombreCajero;
                dgvTickets.Rows[n].Cells["dgvcVendedor"].Value = nombreVendedor;
                dgvTickets.Rows[n].Cells["dgvcComentarios"].Value = comentarios;
                dgvTickets.Rows[n].Cells["dgvcNombreRutaEntrega"].Value = nombreRuta;
                // The hidden id columns keep raw ints rather than text, so other methods can read
                // them back with Convert.ToInt32.
                dgvTickets.Rows[n].Cells["dgvcIdCorteZ"].Value = idCorteZ;
                dgvTickets.Rows[n].Cells["dgvcIdCorteX"].Value = idCorteX;
                dgvTickets.Rows[n].Cells["dgvcIdCliente"].Value = clienteId;
                dgvTickets.Rows[n].Cells["dgvcIdDireccion"].Value = direccionId;
                dgvTickets.Rows[n].Cells["dgvcIdVendedor"].Value = vendedorId;
                dgvTickets.Rows[n].Cells["dgvcIdTicket"].Value = ticId;
                dgvTickets.Rows[n].Cells["dgvcFacturadoInt"].Value = facturado;
                dgvTickets.Rows[n].Cells["dgvcIdNube"].Value = idnube;
                dgvTickets.Rows[n].Cells["dgvcIdServer"].Value = idserver;
                dgvTickets.Rows[n].Cells["dgvcIdSucursal"].Value = ticIdSucursal;
                dgvTickets.Rows[n].Cells["dgvcIdTerminal"].Value = ticIdTerminal;
                dgvTickets.Rows[n].Cells["dgvcIdMoneda"].Value = idmoneda;
                // dgvcTotalSf holds the unformatted decimal total next to the formatted text in
                // dgvcTotal, so the number can be read without parsing the display string.
                dgvTickets.Rows[n].Cells["dgvcTotalSf"].Value = total;
                dgvTickets.Rows[n].Cells["dgvcMarcadoInt"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcStatus"].Value = status;

                // Only three ticket types get a background colour on the type cell. Any other
                // value, including an empty string, keeps the grid's default style, and the
                // comparison is exact and case-sensitive.
                switch (tipoTicket)
                {
                    case "CREDITO":
                        dgvTickets.Rows[n].Cells["dgvcTipoTicket"].Style.BackColor = Color.LimeGreen;
                        break;
                    case "APARTADO":
                        dgvTickets.Rows[n].Cells["dgvcTipoTicket"].Style.BackColor = Color.LightSkyBlue;
                        break;
                    case "DOMICILIO":
                        dgvTickets.Rows[n].Cells["dgvcTipoTicket"].Style.BackColor = Color.MediumPurple;
                        break;
                    default:
                        break;
                }

                // A receipt with a false status gets a red ticket cell. RefreshGridRow restores
                // white when the status becomes true.
                if (!statusBool)
                    dgvTickets.Rows[n].Cells["dgvcTicket"].Style.BackColor = Color.Red;
            }

            // Totals are shown only if ClassAv.Permisos returns true for "vertotalesdeventa" with
            // ClassO.Permisos. Without that result the grid holds receipt rows only.
            bool permiso = ClassAv.Permisos(ClassO.Permisos, "vertotalesdeventa", false);
            if (permiso)
            {
                // These names match those in the loop but are new locals of this block. They hold
                // the currency-1 sums, blank when a sum is not positive.
                string descuentoMostrar = descuentoMoneda1 > 0 ? descuentoMoneda1.ToString("###,##0.00") : string.Empty;
                string ivaMostrar = ivaMoneda1 > 0 ? ivaMoneda1.ToString("###,##0.00") : string.Empty;
                string impuestosMostrar = impuestosMoneda1 > 0 ? impuestosMoneda1.ToString("###,##0.00") : string.Empty;
                string retIsrMostrar = retIsrMoneda1 > 0 ? retIsrMoneda1.ToString("###,##0.00") : string.Empty;
                string retIvaMostrar = retIvaMoneda1 > 0 ? retIvaMoneda1.ToString("###,##0.00") : string.Empty;
                string retIepMostrar = retIepMoneda1 > 0 ? retIepMoneda1.ToString("###,##0.00") : string.Empty;
                // The first extra row is a spacer: every visible cell is empty and every hidden id
                // is 0. It separates the receipts from the totals, and its ticket id of 0 makes
                // ListaTicketsSeleccionados skip it.
                dgvTickets.Rows.Add(1);
                int n = dgvTickets.RowCount - 1;
                dgvTickets.Rows[n].Cells["dgvcMarcado"].Value = _imgblanco;
                dgvTickets.Rows[n].Cells["dgvcFacturadoImg"].Value = _imgblanco;
                dgvTickets.Rows[n].Cells["dgvcTipoTicket"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcTicket"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcTerminal"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcFecha"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcTotal"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcDescuento"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcSubtotal"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcIva"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcImpuestos"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcRetIsr"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcRetIva"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcRetIep"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcMonedaTicket"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcNombreCliente"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcNombreCajero"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcVendedor"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcComentarios"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcNombreRutaEntrega"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcIdCorteZ"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcIdCorteX"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcIdCliente"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcIdDireccion"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcIdVendedor"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcIdTicket"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcFacturadoInt"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcIdNube"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcIdServer"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcIdSucursal"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcIdTerminal"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcIdMoneda"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcTotalSf"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcMarcadoInt"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcStatus"].Value = 0;
                // The currency-1 totals row is added whenever the permission holds, even with no
                // receipts in that currency. Its label goes in the date column as the count, "
                // TICKETS " and ClassM1Loc.Descripcion, so two active receipts give "2 TICKETS "
                // followed by the description.
                dgvTickets.Rows.Add(1);
                n = dgvTickets.RowCount - 1;
                dgvTickets.Rows[n].Cells["dgvcMarcado"].Value = _imgblanco;
                dgvTickets.Rows[n].Cells["dgvcFacturadoImg"].Value = _imgblanco;
                dgvTickets.Rows[n].Cells["dgvcTipoTicket"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcTicket"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcTerminal"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcFecha"].Value = $"{noVentasMoneda1} TICKETS {ClassM1Loc.Descripcion}";
                dgvTickets.Rows[n].Cells["dgvcTotal"].Value = totalMoneda1.ToString("###,##0.00");
                dgvTickets.Rows[n].Cells["dgvcDescuento"].Value = descuentoMostrar;
                dgvTickets.Rows[n].Cells["dgvcSubtotal"].Value = subTotalMoneda1.ToString("###,##0.00");
                dgvTickets.Rows[n].Cells["dgvcIva"].Value = ivaMostrar;
                dgvTickets.Rows[n].Cells["dgvcImpuestos"].Value = impuestosMostrar;
                dgvTickets.Rows[n].Cells["dgvcRetIsr"].Value = retIsrMostrar;
                dgvTickets.Rows[n].Cells["dgvcRetIva"].Value = retIvaMostrar;
                dgvTickets.Rows[n].Cells["dgvcRetIep"].Value = retIepMostrar;
                dgvTickets.Rows[n].Cells["dgvcMonedaTicket"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcNombreCliente"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcNombreCajero"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcVendedor"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcComentarios"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcNombreRutaEntrega"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcIdCorteZ"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcIdCorteX"].Value = string.Empty;
                dgvTickets.Rows[n].Cells["dgvcIdCliente"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcIdDireccion"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcIdVendedor"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcIdTicket"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcFacturadoInt"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcIdNube"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcIdServer"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcIdSucursal"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcIdTerminal"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcIdMoneda"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcTotalSf"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcMarcadoInt"].Value = 0;
                dgvTickets.Rows[n].Cells["dgvcStatus"].Value = 0;
                // A new style carrying only a bold copy of the grid font becomes this row's
                // DefaultCellStyle, so the totals row is bold while its other style properties
                // still come from the grid.
                var valores5 = new DataGridViewCellStyle();
                valores5.Font = new Font(dgvTickets.Font, FontStyle.Bold);
                dgvTickets.Rows[dgvTickets.RowCount - 1].DefaultCellStyle = valores5;
                // The currency-2 block is added only when its total is positive. Because only
                // active receipts are summed, a period whose currency-2 receipts all have a false
                // status shows no row for that currency.
                if (totalMoneda2 > 0)
                {
                    // The currency-1 display strings have already been written to the grid, so
                    // they are overwritten with the currency-2 sums before the second totals row
                    // uses them.
                    descuentoMostrar = descuentoMoneda2 > 0 ? descuentoMoneda2.ToString("###,##0.00") : string.Empty;
                    ivaMostrar = ivaMoneda2 > 0 ? ivaMoneda2.ToString("###,##0.00") : string.Empty;
                    impuestosMostrar = impuestosMoneda2 > 0 ? impuestosMoneda2.ToString("###,##0.00") : string.Empty;
                    retIsrMostrar = retIsrMoneda2 > 0 ? retIsrMoneda2.ToString("###,##0.00") : string.Empty;
                    retIvaMostrar = retIvaMoneda2 > 0 ? retIvaMoneda2.ToString("###,##0.00") : string.Empty;
                    retIepMostrar = retIepMoneda2 > 0 ? retIepMoneda2.ToString("###,##0.00") : string.Empty;
                    n = 0;
                    // A second spacer separates the two totals rows only when the currency-1 total
                    // is positive. Otherwise the currency-2 row follows the currency-1 row, which
                    // shows 0.00, directly.
                    if (totalMoneda1 > 0)
                    {
                        dgvTickets.Rows.Add(1);
                        n = dgvTickets.RowCount - 1;
                        dgvTickets.Rows[n].Cells["dgvcMarcado"].Value = _imgblanco;
                        dgvTickets.Rows[n].Cells["dgvcFacturadoImg"].Value = _imgblanco;
                        dgvTickets.Rows[n].Cells["dgvcTipoTicket"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcTicket"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcTerminal"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcFecha"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcTotal"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcDescuento"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcSubtotal"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcIva"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcImpuestos"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcRetIsr"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcRetIva"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcRetIep"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcMonedaTicket"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcNombreCliente"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcNombreCajero"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcVendedor"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcComentarios"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcNombreRutaEntrega"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcIdCorteZ"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcIdCorteX"].Value = string.Empty;
                        dgvTickets.Rows[n].Cells["dgvcIdCliente"].Value = 0;
                        dgvTickets.Rows[n].Cells["dgvcIdDireccion"].Value = 0;
                        dgvTickets.Rows[n].Cells["dgvcIdVendedor"].Value = 0;
                        dgvTickets.Rows[n].Cells["dgvcIdTicket"].Value = 0;
                        dgvTickets.Rows[n].Cells["dgvcFacturadoInt"].Value = 0;
                        dgvTickets.Rows[n].Cells["dgvcIdNube"].Value = 0;
                        dgvTickets.Rows[n].Cells["dgvcIdServer"].Value = 0;
                        dgvTickets.Rows[n].Cells["dgvcIdSucursal"].Value = 0;
                        dgvTickets.Rows[n].Cells["dgvcIdTerminal"].Value = 0;
                        dgvTickets.Rows[n].Cells["dgvcIdMoneda"].Value = 0;
                        dgvTickets.Rows[n].Cells["dgvcTotalSf"].Value = 0;
                        dgvTickets.Rows[n].Cells["dgvcMarcadoInt"].Value = 0;
                        dgvTickets.Rows[n].Cells["dgvcStatus"].Value = 0;
                    }

                    // Built with the same layout as the currency-1 row, using noVentasMoneda2 and
                    // ClassM2Loc.Descripcion, and also made bold below.
                    dgvTickets.Rows.Add(1);
                    n = dgvTickets.RowCount - 1;
                    dgvTickets.Rows[n].Cells["dgvcMarcado"].Value = _imgblanco;
                    dgvTickets.Rows[n].Cells["dgvcFacturadoImg"].Value = _imgblanco;
                    dgvTickets.Rows[n].Cells["dgvcTipoTicket"].Value = string.Empty;
                    dgvTickets.Rows[n].Cells["dgvcTicket"].Value = string.Empty;
                    dgvTickets.Rows[n].Cells["dgvcTerminal"].Value = string.Empty;
                    dgvTickets.Rows[n].Cells["dgvcFecha"].Value = $"{noVentasMoneda2} TICKETS {ClassM2Loc.Descripcion}";
                    dgvTickets.Rows[n].Cells["dgvcTotal"].Value = totalMoneda2.ToString("###,##0.00");
                    dgvTickets.Rows[n].Cells["dgvcDescuento"].Value = descuentoMostrar;
                    dgvTickets.Rows[n].Cells["dgvcSubtotal"].Value = subTotalMoneda2.ToString("###,##0.00");
                    dgvTickets.Rows[n].Cells["dgvcIva"].Value = ivaMostrar;
                    dgvTickets.Rows[n].Cells["dgvcImpuestos"].Value = impuestosMostrar;
                    dgvTickets.Rows[n].Cells["dgvcRetIsr"].Value = retIsrMostrar;
                    dgvTickets.Rows[n].Cells["dgvcRetIva"].Value = retIvaMostrar;
                    dgvTickets.Rows[n].Cells["dgvcRetIep"].Value = retIepMostrar;
                    dgvTickets.Rows[n].Cells["dgvcMonedaTicket"].Value = string.Empty;
                    dgvTickets.Rows[n].Cells["dgvcNombreCliente"].Value = string.Empty;
                    dgvTickets.Rows[n].Cells["dgvcNombreCajero"].Value = string.Empty;
                    dgvTickets.Rows[n].Cells["dgvcVendedor"].Value = string.Empty;
                    dgvTickets.Rows[n].Cells["dgvcComentarios"].Value = string.Empty;
                    dgvTickets.Rows[n].Cells["dgvcNombreRutaEntrega"].Value = string.Empty;
                    dgvTickets.Rows[n].Cells["dgvcIdCorteZ"].Value = string.Empty;
                    dgvTickets.Rows[n].Cells["dgvcIdCorteX"].Value = string.Empty;
                    dgvTickets.Rows[n].Cells["dgvcIdCliente"].Value = 0;
                    dgvTickets.Rows[n].Cells["dgvcIdDireccion"].Value = 0;
                    dgvTickets.Rows[n].Cells["dgvcIdVendedor"].Value = 0;
                    dgvTickets.Rows[n].Cells["dgvcIdTicket"].Value = 0;
                    dgvTickets.Rows[n].Cells["dgvcFacturadoInt"].Value = 0;
                    dgvTickets.Rows[n].Cells["dgvcIdNube"].Value = 0;
                    dgvTickets.Rows[n].Cells["dgvcIdServer"].Value = 0;
                    dgvTickets.Rows[n].Cells["dgvcIdSucursal"].Value = 0;
                    dgvTickets.Rows[n].Cells["dgvcIdTerminal"].Value = 0;
                    dgvTickets.Rows[n].Cells["dgvcIdMoneda"].Value = 0;
                    dgvTickets.Rows[n].Cells["dgvcTotalSf"].Value = 0;
                    dgvTickets.Rows[n].Cells["dgvcMarcadoInt"].Value = 0;
                    dgvTickets.Rows[n].Cells["dgvcStatus"].Value = 0;
                    valores5 = new DataGridViewCellStyle();
                    valores5.Font = new Font(dgvTickets.Font, FontStyle.Bold);
                    dgvTickets.Rows[dgvTickets.RowCount - 1].DefaultCellStyle = valores5;
                }

            }

            // Reattached only once all rows, summary rows included, are in place, so the three
            // loaders that follow run against the finished grid.
            dgvTickets.RowEnter += dgvTickets_RowEnter;
            CargarDetallePie();
            CargarDetalle();
            CargarPagos();
        }
        /// <summary>
        /// Updates one grid row in place after a single receipt changes. dtTickets must hold at
        /// least one row, only Rows[0] is read, and renglon must be a valid grid row index. Amount
        /// columns, the currency totals and all other rows are left untouched, so the totals rows
        /// keep the sums from the last LlenarGrid call.
        /// </summary>
        private void RefreshGridRow(DataTable dtTickets, int renglon)
        {
            int facturado = Convert.ToInt32(dtTickets.Rows[0]["tic_facturado"]);
            bool facturadoBool = Convert.ToBoolean(dtTickets.Rows[0]["tic_facturado"]);

            int status = Convert.ToInt32(dtTickets.Rows[0]["tic_status"]);
            bool statusBool = Convert.ToBoolean(dtTickets.Rows[0]["tic_status"]);

            int clienteId = Convert.ToInt32(dtTickets.Rows[0]["tic_idcliente"]);
            string nombreCliente = dtTickets.Rows[0]["tic_cliente"].ToString();
            int direccionId = Convert.ToInt32(dtTickets.Rows[0]["tic_iddireccion"]);

            int vendedorId = Convert.ToInt32(dtTickets.Rows[0]["tic_idvendedor"]);
            string nombreVendedor = dtTickets.Rows[0]["tic_vendedor"].ToString();

            string comentarios = dtTickets.Rows[0]["tic_comentarios"].ToString();

            // A local image is used here rather than the _imgfacturado field, so the field keeps
            // whatever LlenarGrid last stored in it.
            Image imgFacturado = facturadoBool ? _imgcheck : _imgblanco;
            dgvTickets.Rows[renglon].Cells["dgvcFacturadoImg"].Value = imgFacturado;
            dgvTickets.Rows[renglon].Cells["dgvcNombreCliente"].Value = nombreCliente;
            dgvTickets.Rows[renglon].Cells["dgvcIdCliente"].Value = clienteId;
            dgvTickets.Rows[renglon].Cells["dgvcIdDireccion"].Value = direccionId;
            dgvTickets.Rows[renglon].Cells["dgvcIdVendedor"].Value = vendedorId;
            dgvTickets.Rows[renglon].Cells["dgvcVendedor"].Value = nombreVendedor;
            dgvTickets.Rows[renglon].Cells["dgvcComentarios"].Value = comentarios;
            dgvTickets.Rows[renglon].Cells["dgvcFacturadoInt"].Value = facturado;
            dgvTickets.Rows[renglon].Cells["dgvcStatus"].Value = status;
            // The colour is written in both directions, so a receipt whose status flips either way
            // is repainted in place. The bool comes from the same Convert.ToBoolean reading as in
            // LlenarGrid, so any nonzero status counts as true.
            dgvTickets.Rows[renglon].Cells["dgvcTicket"].Style.BackColor = statusBool ? Color.White : Color.Red;
            // Only the footer loader runs after a single-row refresh, and CargarDetalle and
            // CargarPagos are not called here.
            CargarDetallePie();
        }

        /// <summary>
        /// Returns the ticket, branch and terminal ids of the receipts to act on. Marked rows take
        /// priority; with none marked, the first selected row is used. In every other case the
        /// result is an empty list, never null.
        /// </summary>
        private List<modRecibosIds> ListaTicketsSeleccionados()
        {
            List<modRecibosIds> ticketsSel = new List<modRecibosIds>();
            bool regs = ClassAb.GridWhithRowsSel(dgvTickets, 0); // validación de grid con registros y que alguna tenga la seleccionada
            // When the check fails the empty list is returned at once, before any cell or
            // SelectedRows is read.
            if (!regs) return ticketsSel;

            // Every row is scanned, including spacer and totals rows. Those rows carry ticket id 0
            // and fail the ticketId > 0 test, so they are never returned even when marked.
            foreach (DataGridViewRow item in dgvTickets.Rows)
            {
                int ticketId = Convert.ToInt32(item.Cells["dgvcIdTicket"].Value);
                int sucursalId = Convert.ToInt32(item.Cells["dgvcIdSucursal"].Value);
                int terminalId = Convert.ToInt32(item.Cells["dgvcIdTerminal"].Value);
                // Convert.ToBoolean on the stored int treats any nonzero value as marked and 0 as
                // unmarked.
                bool marcado = Convert.ToBoolean(item.Cells["dgvcMarcadoInt"].Value);
                // Qualifying rows are added in grid order, each as a new modRecibosIds built from
                // its three hidden ids.
                if (ticketId > 0 & marcado)
                {
                    ticketsSel.Add(new modRecibosIds(ticketId, sucursalId, terminalId));
                }
            }

            // Example: with receipts A and C marked and B not marked, the result is [A, C] and the
            // selected row is ignored.
            regs = ticketsSel.Count > 0;
            if (regs) { return ticketsSel; } //  regreso resultados

            // This fallback runs only when nothing is marked, and it depends on the earlier check
            // having confirmed that a selection exists. If the selected row is a spacer or a
            // totals row, its id of 0 yields an empty list.
            int indexRow = dgvTickets.SelectedRows[0].Index;
            int idTicket = Convert.ToInt32(dgvTickets.Rows[indexRow].Cells["dgvcIdTicket"].Value);
            int idSucursal = Convert.ToInt32(dgvTickets.Rows[indexRow].Cells["dgvcIdSucursal"].Value);
            int idTerminal = Convert.ToInt32(dgvTickets.Rows[indexRow].Cells["dgvcIdTerminal"].Value);

            regs = idTicket > 0;
            if (!regs) return ticketsSel;
            ticketsSel.Add(new modRecibosIds(idTicket, idSucursal, idTerminal));
            return ticketsSel;
        }
    }
}
