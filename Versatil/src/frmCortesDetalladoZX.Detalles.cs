/*
 * Fills the dgvDetalles grid with a detailed breakdown of a cash cut. Each sale ticket gets one
 * row showing its payments split into cash, credit-type and other forms. Entry and withdrawal
 * movements are then written into side columns of those same rows, and a bold totals row closes
 * the grid. MostrarDetalles first chooses a family of readers from _TipoCorte ("x", "z" or partial
 * "p") and from whether the selected branch and terminal match ClassO's, and loads twelve
 * DataTables. It then walks the tables in a fixed order, using the shared rowIni cursor so that
 * entries and withdrawals stack down from the first row, and appends blank rows whenever the
 * existing rows run out.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmCortesDetalladoZX : Form
    {
        /// <summary>
        /// Reads the year, month, branch and terminal combo boxes, the dtpInicio/dtpFin pickers and
        /// the fields _TipoCorte, _IdCorte and _PorMes. It clears and rebuilds dgvDetalles from
        /// scratch, so calling it twice does not duplicate rows. It ends with ticket rows, any
        /// extra movement rows, then a blank row, the bold totals row and another blank row.
        /// </summary>
        private void MostrarDetalles()
        {
            /****************************************************
            ********COMENZAR LA EJECUCIÓN DEL PROCESO************
            ****************************************************/
            //Comenzar busqueda
            this.Cursor = Cursors.WaitCursor;

            //Limpiamos la lista
            dgvDetalles.Rows.Clear();
            // The detail grid and the totals grid share the form, so only one of them is left
            // visible at a time.
            dgvDetalles.Visible = true;
            dgvTotales.Visible = false;

            // Records in the form-level field that the detail view is the one currently shown, so
            // other code of the class can tell which grid holds the data.
            _TipoInformacion = "detalles";
            // SelectedValue is an object, and Convert.ToInt32 turns a null selection into 0
            // instead of throwing. An empty combo therefore yields 0 for these four values.
            int const_anio = Convert.ToInt32(cbAnio.SelectedValue);
            int const_mes = Convert.ToInt32(cbMeses.SelectedValue);
            int const_sucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int const_terminal = Convert.ToInt32(cbTerminales.SelectedValue);
            // The search is remote when either the branch or the terminal differs from ClassO's.
            // For example, with ClassO at branch 3, terminal 1, selecting branch 3 and terminal 2
            // gives true, so the ClassTic/ClassCx/ClassCz readers run with explicit branch and
            // terminal. Selecting 3/1 gives false, and the ...Loc readers run.
            bool tipobusqueda = const_sucursal != ClassO.IdSucursal || const_terminal != ClassO.IdTerminal; //true:remoto ; false:local

            // Every table starts as an empty DataTable. If _TipoCorte matches none of the cases
            // below, these empty tables reach the loops, no section sums above zero, and only the
            // blank and totals rows get added.
            System.Data.DataTable tabladatosVentas = new System.Data.DataTable();
            System.Data.DataTable tabADetalleEntrada = new System.Data.DataTable();
            System.Data.DataTable tabADetalleAbonoCredito = new System.Data.DataTable();
            System.Data.DataTable tabADetalleAbonoApartado = new System.Data.DataTable();
            System.Data.DataTable tabADetalleAbonoDomicilio = new System.Data.DataTable();
            System.Data.DataTable tabADetalleAbonoFactura = new System.Data.DataTable();
            System.Data.DataTable tabADetalleRetiro = new System.Data.DataTable();
            System.Data.DataTable tabADetalleRetiroBoveda = new System.Data.DataTable();
            System.Data.DataTable tabADetallePagoProveedor = new System.Data.DataTable();
            System.Data.DataTable tabADetallePagoEmpleado = new System.Data.DataTable();
            System.Data.DataTable tabADetalleCR = new System.Data.DataTable();
            System.Data.DataTable tabADetalleDA = new System.Data.DataTable();

            // rowIni is the shared row cursor. Entry sections and withdrawal sections each write
            // from row 0 downwards into the rows the tickets already created.
            int rowIni = 0;

            // The cut type picks the reader family. "x" and "z" load one cut by _IdCorte. "p"
            // loads a period either by month or by date range.
            switch (_TipoCorte)
            {
                case "x":

                    // Remote reads need branch and terminal as well as the cut id. Local reads
                    // need only the cut id.
                    if (tipobusqueda)//true:remoto ; false:local
                    {
                        /**********LEER TICKET X*********/
                        tabladatosVentas = ClassTic.LeerTicketsCorteX(const_sucursal, const_terminal, _IdCorte);
                        // The eleven movement tables for an X cut come from ClassCx, each filtered
                        // by branch, terminal and _IdCorte. The results are only stored here and
                        // are not interpreted until the section loops below.
                        tabADetalleEntrada = ClassCx.LeerEntradaXMostrar(const_sucursal, const_terminal, _IdCorte);
                        tabADetalleAbonoCredito = ClassCx.LeerAbonoCreditoXMostrar(const_sucursal, const_terminal, _IdCorte);
                        tabADetalleAbonoApartado = ClassCx.LeerAbonoApartadoXMostrar(const_sucursal, const_terminal, _IdCorte);
                        tabADetalleAbonoDomicilio = ClassCx.LeerAbonoDomicilioXMostrar(const_sucursal, const_terminal, _IdCorte);
                        tabADetalleAbonoFactura = ClassCx.LeerAbonoFacturaXMostrar(const_sucursal, const_terminal, _IdCorte);
                        tabADetalleRetiro = ClassCx.LeerRetiroXMostrar(const_sucursal, const_terminal, _IdCorte);
                        tabADetalleRetiroBoveda = ClassCx.LeerRetiroBovedaXMostrar(const_sucursal, const_terminal, _IdCorte);
                        tabADetallePagoProveedor = ClassCx.LeerPagoaProveedorXMostrar(const_sucursal, const_terminal, _IdCorte);
                        tabADetallePagoEmpleado = ClassCx.LeerValeaEmpleadoXMostrar(const_sucursal, const_terminal, _IdCorte);
                        // The CR and DA readers take an extra trailing argument, passed as 1 here
                        // and in every other branch.
                        tabADetalleCR = ClassCx.LeerCRxMostrar(const_sucursal, const_terminal, _IdCorte, 1);
                        tabADetalleDA = ClassCx.LeerDAxMostrar(const_sucursal, const_terminal, _IdCorte, 1);
                    }
                    else
                    {
                        /**************LEER LOCAL****************/
                        tabladatosVentas = ClassTicLoc.LeerTicketsCorteX(_IdCorte, false, 0, 0);
                        // The local X path uses ClassTicLoc and ClassCxLoc keyed only by _IdCorte,
                        // and it mirrors the remote calls one for one.
                        tabADetalleEntrada = ClassCxLoc.LeerEntradaXMostrar(_IdCorte);
                        tabADetalleAbonoCredito = ClassCxLoc.LeerAbonoCreditoXMostrar(_IdCorte);
                        tabADetalleAbonoApartado = ClassCxLoc.LeerAbonoApartadoXMostrar(_IdCorte);
                        tabADetalleAbonoDomicilio = ClassCxLoc.LeerAbonoDomicilioXMostrar(_IdCorte);
                        tabADetalleAbonoFactura = ClassCxLoc.LeerAbonoFacturaXMostrar(_IdCorte);
                        tabADetalleRetiro = ClassCxLoc.LeerRetiroXMostrar(_IdCorte);
                        tabADetalleRetiroBoveda = ClassCxLoc.LeerRetiroBovedaXMostrar(_IdCorte);
                        tabADetallePagoProveedor = ClassCxLoc.LeerPagoaProveedorXMostrar(_IdCorte);
                        tabADetallePagoEmpleado = ClassCxLoc.LeerValeaEmpleadoXMostrar(_IdCorte);
                        tabADetalleCR = ClassCxLoc.LeerCRxMostrar(_IdCorte, 1);
                        tabADetalleDA = ClassCxLoc.LeerDAxMostrar(_IdCorte, 1);
                    }

                    break;

                case "z":

                    // Same remote/local split as the X case, but with the Z readers of ClassTic
                    // and ClassCz.
                    if (tipobusqueda)//true:remoto ; false:local
                    {
                        /**********LEER TICKET Z*********/
                        tabladatosVentas = ClassTic.LeerTicketsCorteZ(const_sucursal, const_terminal, _IdCorte);
                        // ClassCz provides the Z-cut equivalents of the eleven movement readers,
                        // with the same branch, terminal and cut id arguments.
                        tabADetalleEntrada = ClassCz.LeerEntradaZMostrar(const_sucursal, const_terminal, _IdCorte);
                        tabADetalleAbonoCredito = ClassCz.LeerAbonoCreditoZMostrar(const_sucursal, const_terminal, _IdCorte);
                        tabADetalleAbonoApartado = ClassCz.LeerAbonoApartadoZMostrar(const_sucursal, const_terminal, _IdCorte);
                        tabADetalleAbonoDomicilio = ClassCz.LeerAbonoDomicilioZMostrar(const_sucursal, const_terminal, _IdCorte);
                        tabADetalleAbonoFactura = ClassCz.LeerAbonoFacturaZMostrar(const_sucursal, const_terminal, _IdCorte);
                        tabADetalleRetiro = ClassCz.LeerRetiroZMostrar(const_sucursal, const_terminal, _IdCorte);
                        tabADetalleRetiroBoveda = ClassCz.LeerRetiroBovedaZMostrar(const_sucursal, const_terminal, _IdCorte);
                        tabADetallePagoProveedor = ClassCz.LeerPagoaProveedorZMostrar(const_sucursal, const_terminal, _IdCorte);
                        tabADetallePagoEmpleado = ClassCz.LeerValeaEmpleadoZMostrar(const_sucursal, const_terminal, _IdCorte);
                        tabADetalleCR = ClassCz.LeerCRzMostrar(const_sucursal, const_terminal, _IdCorte, 1);
                        tabADetalleDA = ClassCz.LeerDAzMostrar(const_sucursal, const_terminal, _IdCorte, 1);
                    }
                    else
                    {
                        /**************LEER LOCAL****************/
                        tabladatosVentas = ClassTicLoc.LeerTicketsCorteZ(_IdCorte, false, 0, 0);
                        // Local Z cut, read through ClassTicLoc and ClassCzLoc by _IdCorte alone.
                        tabADetalleEntrada = ClassCzLoc.LeerEntradaZMostrar(_IdCorte);
                        tabADetalleAbonoCredito = ClassCzLoc.LeerAbonoCreditoZMostrar(_IdCorte);
                        tabADetalleAbonoApartado = ClassCzLoc.LeerAbonoApartadoZMostrar(_IdCorte);
                        tabADetalleAbonoDomicilio = ClassCzLoc.LeerAbonoDomicilioZMostrar(_IdCorte);
                        tabADetalleAbonoFactura = ClassCzLoc.LeerAbonoFacturaZMostrar(_IdCorte);
                        tabADetalleRetiro = ClassCzLoc.LeerRetiroZMostrar(_IdCorte);
                        tabADetalleRetiroBoveda = ClassCzLoc.LeerRetiroBovedaZMostrar(_IdCorte);
                        tabADetallePagoProveedor = ClassCzLoc.LeerPagoaProveedorZMostrar(_IdCorte);
                        tabADetallePagoEmpleado = ClassCzLoc.LeerValeaEmpleadoZMostrar(_IdCorte);
                        tabADetalleCR = ClassCzLoc.LeerCRzMostrar(_IdCorte, 1);
                        tabADetalleDA = ClassCzLoc.LeerDAzMostrar(_IdCorte, 1);
                    }

                    break;

                // Partial cuts are not tied to _IdCorte. They always use the ClassCx/ClassCxLoc
                // overloads that take a period, whether remote or local.
                case "p": //cortes parciales

                    if (tipobusqueda)//true:remoto ; false:local
                    {
                        /**********LEER TICKET PARCIAL*********/
                        if (_PorMes)
                        {
                            // Remote monthly read: the tickets and the eleven movement tables are
                            // filtered by branch, terminal, year and month.
                            tabladatosVentas = ClassTic.LeerTickets(const_sucursal, const_terminal, string.Empty, const_anio, const_mes, false, 0, 0);
                            tabADetalleEntrada = ClassCx.LeerEntradaXMostrar(const_sucursal, const_terminal, const_anio, const_mes);
                            tabADetalleAbonoCredito = ClassCx.LeerAbonoCreditoXMostrar(const_sucursal, const_terminal, const_anio, const_mes);
                            tabADetalleAbonoApartado = ClassCx.LeerAbonoApartadoXMostrar(const_sucursal, const_terminal, const_anio, const_mes);
                            tabADetalleAbonoDomicilio = ClassCx.LeerAbonoDomicilioXMostrar(const_sucursal, const_terminal, const_anio, const_mes);
                            tabADetalleAbonoFactura = ClassCx.LeerAbonoFacturaXMostrar(const_sucursal, const_terminal, const_anio, const_mes);
                            tabADetalleRetiro = ClassCx.LeerRetiroXMostrar(const_sucursal, const_terminal, const_anio, const_mes);
                            tabADetalleRetiroBoveda = ClassCx.LeerRetiroBovedaXMostrar(const_sucursal, const_terminal, const_anio, const_mes);
                            tabADetallePagoProveedor = ClassCx.LeerPagoaProveedorXMostrar(const_sucursal, const_terminal, const_anio, const_mes);
                            tabADetallePagoEmpleado = ClassCx.LeerValeaEmpleadoXMostrar(const_sucursal, const_terminal, const_anio, const_mes);
                            tabADetalleCR = ClassCx.LeerCRxMostrar(const_sucursal, const_terminal, const_anio, const_mes, 1);
                            tabADetalleDA = ClassCx.LeerDAxMostrar(const_sucursal, const_terminal, const_anio, const_mes, 1);
                        }
                        else
                        {
                            // Remote range read: the same calls take the two DateTimePicker values
                            // in place of year and month.
                            tabladatosVentas = ClassTic.LeerTickets(const_sucursal, const_terminal, string.Empty, dtpInicio.Value, dtpFin.Value, false, 0, 0);
                            tabADetalleEntrada = ClassCx.LeerEntradaXMostrar(const_sucursal, const_terminal, dtpInicio.Value, dtpFin.Value);
                            tabADetalleAbonoCredito = ClassCx.LeerAbonoCreditoXMostrar(const_sucursal, const_terminal, dtpInicio.Value, dtpFin.Value);
                            tabADetalleAbonoApartado = ClassCx.LeerAbonoApartadoXMostrar(const_sucursal, const_terminal, dtpInicio.Value, dtpFin.Value);
                            tabADetalleAbonoDomicilio = ClassCx.LeerAbonoDomicilioXMostrar(const_sucursal, const_terminal, dtpInicio.Value, dtpFin.Value);
                            tabADetalleAbonoFactura = ClassCx.LeerAbonoFacturaXMostrar(const_sucursal, const_terminal, dtpInicio.Value, dtpFin.Value);
                            tabADetalleRetiro = ClassCx.LeerRetiroXMostrar(const_sucursal, const_terminal, dtpInicio.Value, dtpFin.Value);
                            tabADetalleRetiroBoveda = ClassCx.LeerRetiroBovedaXMostrar(const_sucursal, const_terminal, dtpInicio.Value, dtpFin.Value);
                            tabADetallePagoProveedor = ClassCx.LeerPagoaProveedorXMostrar(const_sucursal, const_terminal, dtpInicio.Value, dtpFin.Value);
                            tabADetallePagoEmpleado = ClassCx.LeerValeaEmpleadoXMostrar(const_sucursal, const_terminal, dtpInicio.Value, dtpFin.Value);
                            tabADetalleCR = ClassCx.LeerCRxMostrar(const_sucursal, const_terminal, dtpInicio.Value, dtpFin.Value, 1);
                            tabADetalleDA = ClassCx.LeerDAxMostrar(const_sucursal, const_terminal, dtpInicio.Value, dtpFin.Value, 1);
                        }
                    }
                    else
                    {
                        /**************LEER LOCAL****************/
                        if (_PorMes)
                        {
                            // Local monthly read: the local readers take only year and month, with
                            // no branch or terminal.
                            tabladatosVentas = ClassTicLoc.LeerTickets(string.Empty, const_anio, const_mes, false, 0, 0);
                            tabADetalleEntrada = ClassCxLoc.LeerEntradaXMostrar(const_anio, const_mes);
                            tabADetalleAbonoCredito = ClassCxLoc.LeerAbonoCreditoXMostrar(const_anio, const_mes);
                            tabADetalleAbonoApartado = ClassCxLoc.LeerAbonoApartadoXMostrar(const_anio, const_mes);
                            tabADetalleAbonoDomicilio = ClassCxLoc.LeerAbonoDomicilioXMostrar(const_anio, const_mes);
                            tabADetalleAbonoFactura = ClassCxLoc.LeerAbonoFacturaXMostrar(const_anio, const_mes);
                            tabADetalleRetiro = ClassCxLoc.LeerRetiroXMostrar(const_anio, const_mes);
                            tabADetalleRetiroBoveda = ClassCxLoc.LeerRetiroBovedaXMostrar(const_anio, const_mes);
                            tabADetallePagoProveedor = ClassCxLoc.LeerPagoaProveedorXMostrar(const_anio, const_mes);
                            tabADetallePagoEmpleado = ClassCxLoc.LeerValeaEmpleadoXMostrar(const_anio, const_mes);
                            tabADetalleCR = ClassCxLoc.LeerCRxMostrar(const_anio, const_mes, 1);
                            tabADetalleDA = ClassCxLoc.LeerDAxMostrar(const_anio, const_mes, 1);
                        }
                        else
                        {
                            // Local range read using just the two picker dates.
                            tabladatosVentas = ClassTicLoc.LeerTickets(string.Empty, dtpInicio.Value, dtpFin.Value, false, 0, 0);
                            tabADetalleEntrada = ClassCxLoc.LeerEntradaXMostrar(dtpInicio.Value, dtpFin.Value);
                            tabADetalleAbonoCredito = ClassCxLoc.LeerAbonoCreditoXMostrar(dtpInicio.Value, dtpFin.Value);
                            tabADetalleAbonoApartado = ClassCxLoc.LeerAbonoApartadoXMostrar(dtpInicio.Value, dtpFin.Value);
                            tabADetalleAbonoDomicilio = ClassCxLoc.LeerAbonoDomicilioXMostrar(dtpInicio.Value, dtpFin.Value);
                            tabADetalleAbonoFactura = ClassCxLoc.LeerAbonoFacturaXMostrar(dtpInicio.Value, dtpFin.Value);
                            tabADetalleRetiro = ClassCxLoc.LeerRetiroXMostrar(dtpInicio.Value, dtpFin.Value);
                            tabADetalleRetiroBoveda = ClassCxLoc.LeerRetiroBovedaXMostrar(dtpInicio.Value, dtpFin.Value);
                            tabADetallePagoProveedor = ClassCxLoc.LeerPagoaProveedorXMostrar(dtpInicio.Value, dtpFin.Value);
                            tabADetallePagoEmpleado = ClassCxLoc.LeerValeaEmpleadoXMostrar(dtpInicio.Value, dtpFin.Value);
                            tabADetalleCR = ClassCxLoc.LeerCRxMostrar(dtpInicio.Value, dtpFin.Value, 1);
                            tabADetalleDA = ClassCxLoc.LeerDAxMostrar(dtpInicio.Value, dtpFin.Value, 1);
                        }
                    }

                    break;
            }

            // Bold style built from the grid's own font, applied later only to the totals row.
            DataGridViewCellStyle estiloRow = new DataGridViewCellStyle();
            estiloRow.Font = new Font(dgvDetalles.Font, FontStyle.Bold);

            // These three totals add up every payment form of every ticket. Cancelled tickets
            // count too, because status only affects cell color below.
            Decimal totalVentasEfe = 0;
            Decimal totalVentasCre = 0;
            Decimal totalVentasTar = 0;
            // Ticket rows are created only when ClassAb.DatatableWhithRows accepts the sales
            // table. Otherwise the movement sections start adding their own rows from row 0.
            if (ClassAb.DatatableWhithRows(tabladatosVentas))
            {
                foreach (System.Data.DataRow fila in tabladatosVentas.Rows)
                {
                    // Convert throws on a DBNull or a non-numeric value in these columns, so a
                    // malformed ticket row aborts the whole fill.
                    int tic_id = Convert.ToInt32(fila["tic_id"]);
                    string tic_fecha = Convert.ToDateTime(fila["tic_fecha"]).ToShortDateString();
                    string tic_tipo = fila["tic_tipoticket"].ToString();
                    bool tic_status = Convert.ToBoolean(fila["tic_status"]);

                    string tic_cliente = fila["tic_cliente"].ToString();
                    // Builds the ticket label from the grouped id and the short date. For example,
                    // id 12345 on a given day gives "12,345--" followed by that date.
                    string tic_ticket_fecha = tic_id.ToString("###,##0") + "--" + tic_fecha;

                    // Shortens only this exact client name. Any other name is shown unchanged.
                    if (tic_cliente == "PUBLICO EN GENERAL")
                        tic_cliente = "PUBLICO";

                    // Payment forms are read from the same source as the tickets. Remote uses
                    // branch, terminal and ticket id; local uses the ticket id only.
                    System.Data.DataTable tabTicketFormas = new System.Data.DataTable();
                    if (tipobusqueda)//true:remoto ; false:local
                        tabTicketFormas = ClassTic.LeerTicketFormasParaCorteDetalle(const_sucursal, const_terminal, tic_id);
                    else
                        tabTicketFormas = ClassTicLoc.LeerTicketFormasParaCorteDetalle(tic_id);

                    // Per-ticket accumulators. tichf_cantidadm1T sums this ticket's cash, and the
                    // three strings become the cash, credit-type and other-form cells.
                    Decimal tichf_cantidadm1T = 0m;
                    String totalforma = string.Empty;
                    String desforma = string.Empty;
                    String desformaTMP = string.Empty;
                    foreach (DataRow filaform in tabTicketFormas.Rows)
                    {
                        // The switch below goes by cat_descripcioninterna, so any description
                        // other than the four named ones falls into the default branch.
                        String tichf_desfp = filaform["cat_descripcioninterna"].ToString();
                        Decimal tichf_cantidadm1 = Convert.ToDecimal(filaform["ticf_cantidadm1"]);
                        switch (tichf_desfp)
                        {
                            // Cash adds to both the grand cash total and this ticket's cash total.
                            // The cell text is rebuilt each time, so it shows the running sum: 100
                            // then 50 ends as "150.00" right-aligned to 14 characters.
                            case "EFECTIVO":
                                totalVentasEfe += tichf_cantidadm1;
                                tichf_cantidadm1T += tichf_cantidadm1;
                                totalforma = tichf_cantidadm1T.ToString("###,##0.00").PadLeft(14);
                                break;

                            // Credit, layaway and home-delivery amounts all add to totalVentasCre.
                            // The cell text is replaced on each match, so it shows only the last
                            // such form with its own amount, while the total includes all of them.
                            case "CREDITO":
                            case "APARTADO":
                            case "DOMICILIO":
                                totalVentasCre += tichf_cantidadm1;
                                desforma = tichf_desfp + " " + tichf_cantidadm1.ToString("###,##0.00").PadLeft(14);
                                break;

                            // Any other form adds to totalVentasTar and is appended on a new line.
                            // For example, two card lines give "\nTARJETA 200.00\nCHEQUE 50.00"
                            // before trimming.
                            default:
                                totalVentasTar += tichf_cantidadm1;
                                desformaTMP = desformaTMP + Environment.NewLine + tichf_desfp + " " + tichf_cantidadm1.ToString("###,##0.00").PadLeft(14);
                                break;
                        }
                    }

                    // Adds one row with eleven values. The first five hold client, ticket, cash,
                    // credit-type and other forms, and the rest start empty for the movement
                    // sections to fill. Trim removes the leading newline left by the first
                    // appended form.
                    dgvDetalles.Rows.Add
                        (
                        tic_cliente,
                        tic_ticket_fecha,
                        totalforma,
                        desforma,
                        desformaTMP.Trim(),
                        String.Empty,
                        String.Empty,
                        String.Empty,
                        String.Empty,
                        String.Empty,
                        String.Empty
                        );

                    // A false tic_status marks a cancelled ticket. Only its five ticket cells are
                    // grayed, so movement cells placed later on the same row keep the default
                    // color.
                    if (!tic_status)
                    {
                        // The row just added is the last one, at index RowCount - 1.
                        int rowForColor = dgvDetalles.RowCount;
                        rowForColor = rowForColor - 1;
                        dgvDetalles.Rows[rowForColor].Cells["dgvcCliente"].Style.BackColor = System.Drawing.Color.LightGray; //para cancelado
                        dgvDetalles.Rows[rowForColor].Cells["dgvcTicket"].Style.BackColor = System.Drawing.Color.LightGray; //para cancelado
                        dgvDetalles.Rows[rowForColor].Cells["dgvcPagado"].Style.BackColor = System.Drawing.Color.LightGray; //para cancelado
                        dgvDetalles.Rows[rowForColor].Cells["dgvcAdeudo"].Style.BackColor = System.Drawing.Color.LightGray; //para cancelado
                        dgvDetalles.Rows[rowForColor].Cells["dgvcTarjetaCheque"].Style.BackColor = System.Drawing.Color.LightGray; //para cancelado
                    }
                }
            }

            /******ENTRADAS*******/
            rowIni = 0;
            // rowIni was reset to 0 just above, so the general entries fill the entry columns from
            // the first ticket row down. Their sum is computed first and decides whether the
            // section is listed.
            Decimal totalEntradas = 0;
            if (ClassAb.DatatableWhithRows(tabADetalleEntrada))
            {
                foreach (DataRow filaform in tabADetalleEntrada.Rows)
                {
                    totalEntradas += Convert.ToDecimal(filaform["esd_cantidadm1"]);
                }
            }

            // Rows are listed only when the sum is positive. Amounts of 100 and -100 sum to 0, so
            // neither row is shown, and the section also adds nothing to TotalEntra.
            if (totalEntradas > 0)
            {
                foreach (DataRow filaform in tabADetalleEntrada.Rows)
                {
                    String esd_motivo = filaform["esd_motivo"].ToString();
                    String esd_formapago = filaform["esd_formapago"].ToString();
                    Decimal esd_cantidadm1 = Convert.ToDecimal(filaform["esd_cantidadm1"]);
                    // The write goes into an existing row when one is there. Once rowIni reaches
                    // the row count, the indexer throws and the catch takes over. With 3 ticket
                    // rows and 5 entries, entries 1 to 3 land in rows 0 to 2, and entries 4 and 5
                    // go to newly added rows 3 and 4.
                    try
                    {
                        dgvDetalles.Rows[rowIni].Cells["dgvcEntradas"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadEntrada"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                    catch (Exception )
                    {
                        // The new blank row lands at index rowIni because rowIni equals the row
                        // count at this point, so the writes that follow target it. Any exception
                        // from the try, not only a missing row, leads here.
                        dgvDetalles.Rows.Add(String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty);
                        dgvDetalles.Rows[rowIni].Cells["dgvcEntradas"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadEntrada"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                }
            }

            /******ENTRADAS ABONOS CREDITO*******/
            Decimal totalEntradasACre = 0;
            // Credit payments continue from the current rowIni without a reset, so they stack
            // directly below the general entries in the same columns.
            if (ClassAb.DatatableWhithRows(tabADetalleAbonoCredito))
            {
                foreach (DataRow filaform in tabADetalleAbonoCredito.Rows)
                {
                    totalEntradasACre += Convert.ToDecimal(filaform["acre_cantidadm1"]);
                }
            }

            if (totalEntradasACre > 0)
            {
                foreach (DataRow filaform in tabADetalleAbonoCredito.Rows)
                {
                    // The label is a fixed prefix, a line break and the client name, so the cell
                    // spans two lines. The payment form and amount go to the amount column.
                    String esd_motivo = "ABONO CRE" + Environment.NewLine + filaform["acre_cliente"].ToString();
                    String esd_formapago = filaform["acre_formapago"].ToString();
                    Decimal esd_cantidadm1 = Convert.ToDecimal(filaform["acre_cantidadm1"]);
                    try
                    {
                        dgvDetalles.Rows[rowIni].Cells["dgvcEntradas"].Value = esd_motivo;
                        // Amount text is the payment form, a space and the amount grouped with two
                        // decimals, padded on the left to 14 characters to align in the column.
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadEntrada"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                    catch (Exception )
                    {
                        dgvDetalles.Rows.Add(String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty);
                        dgvDetalles.Rows[rowIni].Cells["dgvcEntradas"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadEntrada"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                }
            }

            /******ENTRADAS ABONOS APARTADO*******/
            Decimal totalEntradasAApa = 0;
            // Layaway payments continue the same entry column below the credit payments, with
            // their own positive-sum gate.
            if (ClassAb.DatatableWhithRows(tabADetalleAbonoApartado))
            {
                foreach (DataRow filaform in tabADetalleAbonoApartado.Rows)
                {
                    totalEntradasAApa += Convert.ToDecimal(filaform["aapa_cantidadm1"]);
                }
            }

            if (totalEntradasAApa > 0)
            {
                foreach (DataRow filaform in tabADetalleAbonoApartado.Rows)
                {
                    // Same two-line label layout with the "ABONO APA" prefix.
                    String esd_motivo = "ABONO APA" + Environment.NewLine + filaform["aapa_cliente"].ToString();
                    String esd_formapago = filaform["aapa_formapago"].ToString();
                    Decimal esd_cantidadm1 = Convert.ToDecimal(filaform["aapa_cantidadm1"]);
                    try
                    {
                        dgvDetalles.Rows[rowIni].Cells["dgvcEntradas"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadEntrada"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                    catch (Exception )
                    {
                        dgvDetalles.Rows.Add(String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty);
                        dgvDetalles.Rows[rowIni].Cells["dgvcEntradas"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadEntrada"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                }
            }

            /******ENTRADAS ABONOS DOMICILIO*******/
            Decimal totalEntradasADom = 0;
            // Home-delivery payments follow next in the entry column, listed only when their
            // amounts sum above zero.
            if (ClassAb.DatatableWhithRows(tabADetalleAbonoDomicilio))
            {
                foreach (DataRow filaform in tabADetalleAbonoDomicilio.Rows)
                {
                    totalEntradasADom += Convert.ToDecimal(filaform["adom_cantidadm1"]);
                }
            }

            if (totalEntradasADom > 0)
            {
                foreach (DataRow filaform in tabADetalleAbonoDomicilio.Rows)
                {
                    // Same layout with the "ABONO DOM" prefix and the adom_ columns.
                    String esd_motivo = "ABONO DOM" + Environment.NewLine + filaform["adom_cliente"].ToString();
                    String esd_formapago = filaform["adom_formapago"].ToString();
                    Decimal esd_cantidadm1 = Convert.ToDecimal(filaform["adom_cantidadm1"]);
                    try
                    {
                        dgvDetalles.Rows[rowIni].Cells["dgvcEntradas"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadEntrada"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                    catch (Exception )
                    {
                        dgvDetalles.Rows.Add(String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty);
                        dgvDetalles.Rows[rowIni].Cells["dgvcEntradas"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadEntrada"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                }
            }

            /******ENTRADAS ABONOS FACTURA*******/
            Decimal totalEntradasAFac = 0;
            // Invoice payments are the last entry section. Their acfd_ amounts form the fifth part
            // of TotalEntra.
            if (ClassAb.DatatableWhithRows(tabADetalleAbonoFactura))
            {
                foreach (DataRow filaform in tabADetalleAbonoFactura.Rows)
                {
                    totalEntradasAFac += Convert.ToDecimal(filaform["acfd_cantidadm1"]);
                }
            }

            if (totalEntradasAFac > 0)
            {
                foreach (DataRow filaform in tabADetalleAbonoFactura.Rows)
                {
                    // Same layout with the "ABONO FAC" prefix and the acfd_ client name.
                    String esd_motivo = "ABONO FAC" + Environment.NewLine + filaform["acfd_cliente"].ToString();
                    String esd_formapago = filaform["acfd_formapago"].ToString();
                    Decimal esd_cantidadm1 = Convert.ToDecimal(filaform["acfd_cantidadm1"]);
                    try
                    {
                        dgvDetalles.Rows[rowIni].Cells["dgvcEntradas"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadEntrada"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                    catch (Exception )
                    {
                        dgvDetalles.Rows.Add(String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty);
                        dgvDetalles.Rows[rowIni].Cells["dgvcEntradas"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadEntrada"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                }
            }

            /******RETIROS*******/
            rowIni = 0;
            // rowIni was reset to 0 just above, so withdrawals fill the withdrawal columns from
            // the first row again, side by side with the entries. For example, with 2 ticket rows,
            // 4 entries and 1 withdrawal there are 4 rows, and the withdrawal sits in row 0.
            Decimal totalRetiros = 0;
            if (ClassAb.DatatableWhithRows(tabADetalleRetiro))
            {
                foreach (DataRow filaform in tabADetalleRetiro.Rows)
                {
                    totalRetiros += Convert.ToDecimal(filaform["esd_cantidadm1"]);
                }
            }

            // As with entries, a withdrawal section with a zero or negative sum is not listed.
            if (totalRetiros > 0)
            {
                foreach (DataRow filaform in tabADetalleRetiro.Rows)
                {
                    String esd_motivo = filaform["esd_motivo"].ToString();
                    String esd_formapago = filaform["esd_formapago"].ToString();
                    Decimal esd_cantidadm1 = Convert.ToDecimal(filaform["esd_cantidadm1"]);
                    try
                    {
                        // Withdrawals write to dgvcRetiros and dgvcCantidadRetiro instead of the
                        // entry columns, using the same try/add-row pattern.
                        dgvDetalles.Rows[rowIni].Cells["dgvcRetiros"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadRetiro"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                    catch (Exception )
                    {
                        dgvDetalles.Rows.Add(String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty);
                        dgvDetalles.Rows[rowIni].Cells["dgvcRetiros"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadRetiro"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                }
            }

            /******RETIROS BOVEDA*******/
            Decimal totalRetirosBov = 0;
            // Vault withdrawals continue below the plain withdrawals, using the same esd_ columns.
            if (ClassAb.DatatableWhithRows(tabADetalleRetiroBoveda))
            {
                foreach (DataRow filaform in tabADetalleRetiroBoveda.Rows)
                {
                    totalRetirosBov += Convert.ToDecimal(filaform["esd_cantidadm1"]);
                }
            }

            if (totalRetirosBov > 0)
            {
                foreach (DataRow filaform in tabADetalleRetiroBoveda.Rows)
                {
                    String esd_motivo = filaform["esd_motivo"].ToString();
                    String esd_formapago = filaform["esd_formapago"].ToString();
                    Decimal esd_cantidadm1 = Convert.ToDecimal(filaform["esd_cantidadm1"]);
                    try
                    {
                        dgvDetalles.Rows[rowIni].Cells["dgvcRetiros"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadRetiro"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                    catch (Exception )
                    {
                        dgvDetalles.Rows.Add(String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty);
                        dgvDetalles.Rows[rowIni].Cells["dgvcRetiros"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadRetiro"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                }
            }

            /******PAGOS PROVEEDOR*******/
            Decimal totalRetirosProv = 0;
            // Supplier payments continue the withdrawal column and count toward TotalRetir.
            if (ClassAb.DatatableWhithRows(tabADetallePagoProveedor))
            {
                foreach (DataRow filaform in tabADetallePagoProveedor.Rows)
                {
                    totalRetirosProv += Convert.ToDecimal(filaform["esd_cantidadm1"]);
                }
            }

            if (totalRetirosProv > 0)
            {
                foreach (DataRow filaform in tabADetallePagoProveedor.Rows)
                {
                    // The label puts the supplier on the first line and the reason on the second.
                    String esd_motivo = filaform["esd_proveedor"].ToString() + Environment.NewLine + filaform["esd_motivo"].ToString();
                    String esd_formapago = filaform["esd_formapago"].ToString();
                    Decimal esd_cantidadm1 = Convert.ToDecimal(filaform["esd_cantidadm1"]);
                    try
                    {
                        dgvDetalles.Rows[rowIni].Cells["dgvcRetiros"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadRetiro"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                    catch (Exception )
                    {
                        dgvDetalles.Rows.Add(String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty);
                        dgvDetalles.Rows[rowIni].Cells["dgvcRetiros"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadRetiro"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                }
            }

            /******VALES EMPLEADOS*******/
            Decimal totalRetirosEmp = 0;
            // Employee vouchers continue the withdrawal column next.
            if (ClassAb.DatatableWhithRows(tabADetallePagoEmpleado))
            {
                foreach (DataRow filaform in tabADetallePagoEmpleado.Rows)
                {
                    totalRetirosEmp += Convert.ToDecimal(filaform["esd_cantidadm1"]);
                }
            }

            if (totalRetirosEmp > 0)
            {
                foreach (DataRow filaform in tabADetallePagoEmpleado.Rows)
                {
                    // The label puts the employee on the first line and the reason on the second.
                    String esd_motivo = filaform["esd_empleado"].ToString() + Environment.NewLine + filaform["esd_motivo"].ToString();
                    String esd_formapago = filaform["esd_formapago"].ToString();
                    Decimal esd_cantidadm1 = Convert.ToDecimal(filaform["esd_cantidadm1"]);
                    try
                    {
                        dgvDetalles.Rows[rowIni].Cells["dgvcRetiros"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadRetiro"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                    catch (Exception )
                    {
                        dgvDetalles.Rows.Add(String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty);
                        dgvDetalles.Rows[rowIni].Cells["dgvcRetiros"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadRetiro"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                }
            }

            /******CAMBIOS CON RECIBOS*******/
            Decimal totalRecibos = 0;
            // Receipt exchanges are summed by absolute value, so negative amounts count as
            // positive. For example, -50 and 30 give 80, and the section is listed whenever any
            // amount is non-zero.
            if (ClassAb.DatatableWhithRows(tabADetalleCR))
            {
                foreach (DataRow filaform in tabADetalleCR.Rows)
                {
                    totalRecibos = totalRecibos + Math.Abs(Convert.ToDecimal(filaform["corf_cantidadm1"]));
                }
            }

            if (totalRecibos > 0)
            {
                foreach (DataRow filaform in tabADetalleCR.Rows)
                {
                    // The label is fixed. The payment form comes from cat_descripcioninterna, and
                    // the shown amount is also the absolute value.
                    String esd_motivo = "REEM RECIBOS";
                    String esd_formapago = filaform["cat_descripcioninterna"].ToString();
                    Decimal esd_cantidadm1 = Math.Abs(Convert.ToDecimal(filaform["corf_cantidadm1"]));
                    try
                    {
                        dgvDetalles.Rows[rowIni].Cells["dgvcRetiros"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadRetiro"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                    catch (Exception )
                    {
                        dgvDetalles.Rows.Add(String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty);
                        dgvDetalles.Rows[rowIni].Cells["dgvcRetiros"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadRetiro"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                }
            }

            /******CAMBIOS CON ARTICULOS*******/
            Decimal totalArticulos = 0;
            // Article exchanges use the same absolute-value sum and gate as receipt exchanges.
            if (ClassAb.DatatableWhithRows(tabADetalleDA))
            {
                foreach (DataRow filaform in tabADetalleDA.Rows)
                {
                    totalArticulos = totalArticulos + Math.Abs(Convert.ToDecimal(filaform["corf_cantidadm1"]));
                }
            }

            if (totalArticulos > 0)
            {
                foreach (DataRow filaform in tabADetalleDA.Rows)
                {
                    // Fixed "REEM ARTICULOS" label, with the form description and the absolute
                    // amount.
                    String esd_motivo = "REEM ARTICULOS";
                    String esd_formapago = filaform["cat_descripcioninterna"].ToString();
                    Decimal esd_cantidadm1 = Math.Abs(Convert.ToDecimal(filaform["corf_cantidadm1"]));
                    try
                    {
                        dgvDetalles.Rows[rowIni].Cells["dgvcRetiros"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadRetiro"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                    catch (Exception )
                    {
                        dgvDetalles.Rows.Add(String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty);
                        dgvDetalles.Rows[rowIni].Cells["dgvcRetiros"].Value = esd_motivo;
                        dgvDetalles.Rows[rowIni].Cells["dgvcCantidadRetiro"].Value = esd_formapago + " " + esd_cantidadm1.ToString("###,##0.00").PadLeft(14);
                        rowIni++;
                    }
                }
            }

            /**ULTIMO RENGLÓN DE LA TABLA PARA MOSTRAR LOS TOTALES POR SECCIÓN***/
            Decimal TotalEntra = totalEntradas + totalEntradasACre + totalEntradasAApa + totalEntradasADom + totalEntradasAFac;

            // TotalRetir adds the six withdrawal-side totals, just as TotalEntra above adds the
            // five entry totals. For example, withdrawals 100, vault 0, suppliers 250, vouchers 0,
            // receipts 80 and articles 20 give 450.
            Decimal TotalRetir = totalRetiros + totalRetirosBov + totalRetirosProv + totalRetirosEmp + totalRecibos + totalArticulos;

            // A total that is zero or negative is shown as an empty cell, not as "0.00".
            String totalVentasEfeString = totalVentasEfe > 0 ? totalVentasEfe.ToString("###,##0.00") : string.Empty;
            String totalVentasCreString = totalVentasCre > 0 ? totalVentasCre.ToString("###,##0.00") : string.Empty;
            String totalVentasTarString = totalVentasTar > 0 ? totalVentasTar.ToString("###,##0.00") : string.Empty;
            String TotalEntraString = TotalEntra > 0 ? TotalEntra.ToString("###,##0.00") : string.Empty;
            String TotalRetirString = TotalRetir > 0 ? TotalRetir.ToString("###,##0.00") : string.Empty;

            // A blank spacer row separates the detail rows from the totals row.
            dgvDetalles.Rows.Add(new object[] {String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty});
            // The totals row places the three sale totals under the cash, credit-type and
            // other-form columns. The entry and withdrawal labels and totals go in positions 5 to
            // 8, where the movement sections write.
            dgvDetalles.Rows.Add(new object[] {"TOTAL VENTAS", String.Empty, totalVentasEfeString, totalVentasCreString, totalVentasTarString, "TOTAL ENTRADAS", TotalEntraString, "TOTAL RETIROS", TotalRetirString, "", ""}
            );
            // The bold style is applied to the row just added, the last one, so only the totals
            // row is bold.
            dgvDetalles.Rows[dgvDetalles.RowCount - 1].DefaultCellStyle = estiloRow;
            // A trailing blank row closes the grid after the totals.
            dgvDetalles.Rows.Add(new object[] {String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty});

            /***************************************************
            **********FINALIZAR LA EJECUCIÓN DEL PROCESO*********
            ***************************************************/
            //Finalizar busqueda
            this.Cursor = Cursors.Default;
        }
    }
}
