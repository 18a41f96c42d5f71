/*
 * Adds payment and withdrawal sections to the dgvTotales grid. There is one section per method:
 * home-delivery payments, invoice payments, cash-drawer withdrawals and vault withdrawals. Each
 * method reads the branch and terminal chosen in the combo boxes and compares them with ClassO's
 * branch and terminal. That comparison picks the readers that take branch and terminal (ClassCx,
 * ClassCz) or those that do not (ClassCxLoc, ClassCzLoc), and _TipoCorte and _PorMes then pick the
 * reader overload. Each method reads a total first and fetches and renders detail rows only when
 * that total is above zero. The methods only append rows, so the caller decides the order of
 * sections and any clearing of the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmCortesDetalladoZX : Form
    {
        /// <summary>
        /// Appends the home-delivery payments section. It holds a tinted header row, one row per
        /// positive payment with payment form, amount and client, a TOTAL row with a count, and a
        /// blank spacer row. Nothing is appended when the chosen reader returns a total of zero or
        /// less.
        /// </summary>
        private void MostrarAbonosDomicilio()
        {
            try
            {
                // Stays 0 unless a case below assigns it, and this value alone decides whether any
                // row is rendered.
                decimal cantidadt;
                cantidadt = 0;
                // Starts as an empty table so the foreach below can run even when no detail query
                // ran. It is replaced only when the total is positive.
                DataTable dtbMostrar = new DataTable();
                // Convert.ToInt32 turns a null SelectedValue into 0. A value that cannot be
                // converted throws and ends in the catch before any row is added. Year and month
                // matter only to the by-month period branch.
                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                int Sucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int Terminal = Convert.ToInt32(cbTerminales.SelectedValue);

                // Uses the readers that take branch and terminal when either value differs from
                // ClassO's. For example, branch 2 terminal 1 against a current branch 2 terminal 3
                // counts as remote. When both values match, the readers without branch or terminal
                // arguments are used.
                bool remoto = false;
                if (Sucursal != ClassO.IdSucursal || Terminal != ClassO.IdTerminal)
                {
                    remoto = true;
                }
                // "x" and "z" read a single cut identified by _IdCorte, and "p" reads a period. A
                // value matching no case leaves cantidadt at 0, so the method appends nothing.
                switch (_TipoCorte)
                {
                    case "x":
                        if (remoto)
                        {
                            // The total is read first, and the detail table is read only when the
                            // total is positive. A zero total therefore costs one read and skips
                            // rendering.
                            cantidadt = ClassCx.LeerAbonoDomicilioXTotal(Sucursal, Terminal, _IdCorte);
                            if (cantidadt > 0) dtbMostrar = ClassCx.LeerAbonoDomicilioXMostrar(Sucursal, Terminal, _IdCorte);
                        }
                        else
                        {
                            cantidadt = ClassCxLoc.LeerAbonoDomicilioXTotal(_IdCorte);
                            if (cantidadt > 0) dtbMostrar = ClassCxLoc.LeerAbonoDomicilioXMostrar(_IdCorte);
                        }
                        break;
                    // Same shape as the "x" case, but through the Z readers with the same
                    // _IdCorte.
                    case "z":
                        if (remoto)
                        {
                            cantidadt = ClassCz.LeerAbonoDomicilioZTotal(Sucursal, Terminal, _IdCorte);
                            if (cantidadt > 0) dtbMostrar = ClassCz.LeerAbonoDomicilioZMostrar(Sucursal, Terminal, _IdCorte);
                        }
                        else
                        {
                            cantidadt = ClassCzLoc.LeerAbonoDomicilioZTotal(_IdCorte);
                            if (cantidadt > 0) dtbMostrar = ClassCzLoc.LeerAbonoDomicilioZMostrar(_IdCorte);
                        }
                        break;
                    // The period case reuses the X readers. It reads by year and month when
                    // _PorMes is set, and otherwise reads the dtpInicio to dtpFin range.
                    case "p":
                        if (remoto)
                        {
                            if (_PorMes)
                            {
                                cantidadt = ClassCx.LeerAbonoDomicilioXTotal(Sucursal, Terminal, Anio, Mes);
                                if (cantidadt > 0) dtbMostrar = ClassCx.LeerAbonoDomicilioXMostrar(Sucursal, Terminal, Anio, Mes);
                            }
                            else
                            {
                                cantidadt = ClassCx.LeerAbonoDomicilioXTotal(Sucursal, Terminal, dtpInicio.Value, dtpFin.Value);

                                if (cantidadt > 0) dtbMostrar = ClassCx.LeerAbonoDomicilioXMostrar(Sucursal, Terminal, dtpInicio.Value, dtpFin.Value);
                            }
                        }
                        else
                        {
                            // The period branch for the current branch and terminal, with the same
                            // month-or-range choice made by _PorMes.
                            if (_PorMes)
                            {
                                cantidadt = ClassCxLoc.LeerAbonoDomicilioXTotal(Anio, Mes);
                                if (cantidadt > 0) dtbMostrar = ClassCxLoc.LeerAbonoDomicilioXMostrar(Anio, Mes);
                            }
                            else
                            {
                                cantidadt = ClassCxLoc.LeerAbonoDomicilioXTotal(dtpInicio.Value, dtpFin.Value);

                                if (cantidadt > 0) dtbMostrar = ClassCxLoc.LeerAbonoDomicilioXMostrar(dtpInicio.Value, dtpFin.Value);
                            }
                        }
                        break;
                }

                // The same positive-total test decided whether dtbMostrar was filled, so rendering
                // only ever walks a table that was fetched for this total.
                if (cantidadt > 0)
                {
                    // Rows.Add(1) appends one row at the end, so RowCount - 1 is its index. Each
                    // row gives all six columns an explicit value.
                    dgvTotales.Rows.Add(1);
                    int fila = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[fila].Cells["dgvc1"].Value = "ABONOS DOMICILIO";
                    dgvTotales.Rows[fila].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;
                    // Only the header row is tinted. Detail, total and spacer rows keep the grid's
                    // default colour.
                    dgvTotales.Rows[fila].DefaultCellStyle.BackColor = Color.LightSkyBlue;                    
                    foreach (DataRow dr in dtbMostrar.Rows)
                    {
                        // A missing column name throws, and Convert.ToDecimal throws on DBNull.
                        // Either case lands in the catch, and rows already appended for this
                        // section stay in the grid.
                        string FormaPago = dr["adom_formapago"].ToString();
                        decimal Cantidad = Convert.ToDecimal(dr["adom_cantidadm1"]);
                        string Cliente = dr["adom_cliente"].ToString();
                        // Rows with a zero or negative amount get no grid row, but they are still
                        // counted in the TOTAL label below.
                        if (Cantidad > 0)
                        {
                            dgvTotales.Rows.Add(1);
                            fila = dgvTotales.RowCount - 1;
                            dgvTotales.Rows[fila].Cells["dgvc1"].Value = FormaPago;
                            // Groups thousands and keeps two decimals using the current culture's
                            // separators. For example, 1234.5 gives "1,234.50" and 0.5 gives
                            // "0.50".
                            dgvTotales.Rows[fila].Cells["dgvc2"].Value = Cantidad.ToString("###,##0.00");
                            dgvTotales.Rows[fila].Cells["dgvc3"].Value = Cliente;
                            dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;
                        }
                    }

                    dgvTotales.Rows.Add(1);
                    fila = dgvTotales.RowCount - 1;
                    // The bracketed figure is dtbMostrar.Rows.Count, so three returned rows give
                    // "TOTAL [3]". The amount beside it is the reader's total, not a sum of the
                    // rows shown above.
                    dgvTotales.Rows[fila].Cells["dgvc1"].Value = "TOTAL [" + dtbMostrar.Rows.Count.ToString() + "]";
                    dgvTotales.Rows[fila].Cells["dgvc2"].Value = cantidadt.ToString("###,##0.00");
                    dgvTotales.Rows[fila].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;

                    // Blank spacer row that separates this section from whatever the next call
                    // appends.
                    dgvTotales.Rows.Add(1);
                    fila = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[fila].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown as an error alert titled CORTES with its message and is
                // not rethrown, so the caller goes on to its next section.
                ClassAv.Alerta(TipoAlerta.Error, "CORTES", ex.Message);
            }
        }

        /// <summary>
        /// Appends the invoice payments section. The flow and layout are the same as
        /// MostrarAbonosDomicilio, but it uses the AbonoFactura readers and acfd_-prefixed columns.
        /// </summary>
        private void MostrarAbonosFactura()
        {
            try
            {
                decimal cantidadt;
                cantidadt = 0;
                DataTable dtbMostrar = new DataTable();
                // Converted as in MostrarAbonosDomicilio: null gives 0 and an unconvertible value
                // ends in the catch.
                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                int Sucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int Terminal = Convert.ToInt32(cbTerminales.SelectedValue);

                // The same branch-and-terminal comparison decides whether readers receive Sucursal
                // and Terminal.
                bool remoto = false;
                if (Sucursal != ClassO.IdSucursal || Terminal != ClassO.IdTerminal)
                {
                    remoto = true;
                }
                // An X or Z reader is chosen by _IdCorte, or for "p" an X reader over a month or
                // date range. An unmatched value renders nothing.
                switch (_TipoCorte)
                {
                    case "x":
                        if (remoto)
                        {
                            cantidadt = ClassCx.LeerAbonoFacturaXTotal(Sucursal, Terminal, _IdCorte);
                            if (cantidadt > 0) dtbMostrar = ClassCx.LeerAbonoFacturaXMostrar(Sucursal, Terminal, _IdCorte);
                        }
                        else
                        {
                            cantidadt = ClassCxLoc.LeerAbonoFacturaXTotal(_IdCorte);
                            if (cantidadt > 0) dtbMostrar = ClassCxLoc.LeerAbonoFacturaXMostrar(_IdCorte);
                        }
                        break;
                    case "z":
                        if (remoto)
                        {
                            cantidadt = ClassCz.LeerAbonoFacturaZTotal(Sucursal, Terminal, _IdCorte);
                            if (cantidadt > 0) dtbMostrar = ClassCz.LeerAbonoFacturaZMostrar(Sucursal, Terminal, _IdCorte);
                        }
                        else
                        {
                            cantidadt = ClassCzLoc.LeerAbonoFacturaZTotal(_IdCorte);
                            if (cantidadt > 0) dtbMostrar = ClassCzLoc.LeerAbonoFacturaZMostrar(_IdCorte);
                        }
                        break;
                    // As with the other sections, the period reads go through the X readers and
                    // never the Z ones.
                    case "p":
                        if (remoto)
                        {
                            if (_PorMes)
                            {
                                cantidadt = ClassCx.LeerAbonoFacturaXTotal(Sucursal, Terminal, Anio, Mes);
                                if (cantidadt > 0) dtbMostrar = ClassCx.LeerAbonoFacturaXMostrar(Sucursal, Terminal, Anio, Mes);
                            }
                            else
                            {
                                cantidadt = ClassCx.LeerAbonoFacturaXTotal(Sucursal, Terminal, dtpInicio.Value, dtpFin.Value);

                                if (cantidadt > 0) dtbMostrar = ClassCx.LeerAbonoFacturaXMostrar(Sucursal, Terminal, dtpInicio.Value, dtpFin.Value);
                            }
                        }
                        else
                        {
                            if (_PorMes)
                            {
                                cantidadt = ClassCxLoc.LeerAbonoFacturaXTotal(Anio, Mes);
                                if (cantidadt > 0) dtbMostrar = ClassCxLoc.LeerAbonoFacturaXMostrar(Anio, Mes);
                            }
                            else
                            {
                                cantidadt = ClassCxLoc.LeerAbonoFacturaXTotal(dtpInicio.Value, dtpFin.Value);

                                if (cantidadt > 0) dtbMostrar = ClassCxLoc.LeerAbonoFacturaXMostrar(dtpInicio.Value, dtpFin.Value);
                            }
                        }
                        break;
                }

                // The section exists only for a positive total, and dtbMostrar was fetched under
                // the same condition.
                if (cantidadt > 0)
                {
                    dgvTotales.Rows.Add(1);
                    int fila = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[fila].Cells["dgvc1"].Value = "ABONOS FACTURA";
                    dgvTotales.Rows[fila].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;
                    // Tinting the header row alone marks where the invoice section starts in the
                    // shared grid.
                    dgvTotales.Rows[fila].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    
                    foreach (DataRow dr in dtbMostrar.Rows)
                    {
                        // The acfd_ columns supply payment form, amount and client. A DBNull
                        // amount stops the method in the catch, leaving the header and any earlier
                        // rows visible.
                        string FormaPago = dr["acfd_formapago"].ToString();
                        decimal Cantidad = Convert.ToDecimal(dr["acfd_cantidadm1"]);
                        string Cliente = dr["acfd_cliente"].ToString();
                        // Non-positive amounts are hidden here but still counted in the bracketed
                        // row count.
                        if (Cantidad > 0)
                        {
                            dgvTotales.Rows.Add(1);
                            fila = dgvTotales.RowCount - 1;
                            dgvTotales.Rows[fila].Cells["dgvc1"].Value = FormaPago;
                            dgvTotales.Rows[fila].Cells["dgvc2"].Value = Cantidad.ToString("###,##0.00");
                            dgvTotales.Rows[fila].Cells["dgvc3"].Value = Cliente;
                            dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;
                        }
                    }

                    dgvTotales.Rows.Add(1);
                    fila = dgvTotales.RowCount - 1;
                    // The label counts every row the reader returned, and the amount is the
                    // reader's total. For example, two rows of 100 and 0 with a total of 100 show
                    // "TOTAL [2]" and "100.00".
                    dgvTotales.Rows[fila].Cells["dgvc1"].Value = "TOTAL [" + dtbMostrar.Rows.Count.ToString() + "]";
                    dgvTotales.Rows[fila].Cells["dgvc2"].Value = cantidadt.ToString("###,##0.00");
                    dgvTotales.Rows[fila].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;

                    // Trailing spacer row, the same as in the home-delivery section.
                    dgvTotales.Rows.Add(1);
                    fila = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[fila].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Errors become a CORTES alert and are not rethrown, so later sections still run.
                ClassAv.Alerta(TipoAlerta.Error, "CORTES", ex.Message);
            }
        }

        /// <summary>
        /// Appends the cash-drawer withdrawals section through the Retiro readers. Its layout
        /// differs from the payment sections: detail rows have no client column, a blank row comes
        /// before a TOTAL row that has no count, and a second blank row follows.
        /// </summary>
        private void MostrarRetiros()
        {
            try
            {
                decimal cantidadt;
                cantidadt = 0;
                DataTable dtbMostrar = new DataTable();
                // Null selections convert to 0, and unconvertible ones end in the catch before
                // anything is appended.
                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                int Sucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int Terminal = Convert.ToInt32(cbTerminales.SelectedValue);

                // Remote mode again depends on either the branch or the terminal differing from
                // ClassO's values.
                bool remoto = false;
                if (Sucursal != ClassO.IdSucursal || Terminal != ClassO.IdTerminal)
                {
                    remoto = true;
                }
                // The same three-way cut-type switch as the payment sections, using the Retiro
                // readers.
                switch (_TipoCorte)
                {
                    case "x":
                        if (remoto)
                        {
                            cantidadt = ClassCx.LeerRetiroXTotal(Sucursal, Terminal, _IdCorte);
                            if (cantidadt > 0) dtbMostrar = ClassCx.LeerRetiroXMostrar(Sucursal, Terminal, _IdCorte);
                        }
                        else
                        {
                            cantidadt = ClassCxLoc.LeerRetiroXTotal(_IdCorte);
                            if (cantidadt > 0) dtbMostrar = ClassCxLoc.LeerRetiroXMostrar(_IdCorte);
                        }
                        break;
                    case "z":
                        if (remoto)
                        {
                            cantidadt = ClassCz.LeerRetiroZTotal(Sucursal, Terminal, _IdCorte);
                            if (cantidadt > 0) dtbMostrar = ClassCz.LeerRetiroZMostrar(Sucursal, Terminal, _IdCorte);
                        }
                        else
                        {
                            cantidadt = ClassCzLoc.LeerRetiroZTotal(_IdCorte);
                            if (cantidadt > 0) dtbMostrar = ClassCzLoc.LeerRetiroZMostrar(_IdCorte);
                        }
                        break;
                    // The period case uses the X Retiro readers by month or by the date-picker
                    // range, depending on _PorMes.
                    case "p":
                        if (remoto)
                        {
                            if (_PorMes)
                            {
                                cantidadt = ClassCx.LeerRetiroXTotal(Sucursal, Terminal, Anio, Mes);
                                if (cantidadt > 0) dtbMostrar = ClassCx.LeerRetiroXMostrar(Sucursal, Terminal, Anio, Mes);
                            }
                            else
                            {
                                cantidadt = ClassCx.LeerRetiroXTotal(Sucursal, Terminal, dtpInicio.Value, dtpFin.Value);

                                if (cantidadt > 0) dtbMostrar = ClassCx.LeerRetiroXMostrar(Sucursal, Terminal, dtpInicio.Value, dtpFin.Value);
                            }
                        }
                        else
                        {
                            if (_PorMes)
                            {
                                cantidadt = ClassCxLoc.LeerRetiroXTotal(Anio, Mes);
                                if (cantidadt > 0) dtbMostrar = ClassCxLoc.LeerRetiroXMostrar(Anio, Mes);
                            }
                            else
                            {
                                cantidadt = ClassCxLoc.LeerRetiroXTotal(dtpInicio.Value, dtpFin.Value);

                                if (cantidadt > 0) dtbMostrar = ClassCxLoc.LeerRetiroXMostrar(dtpInicio.Value, dtpFin.Value);
                            }
                        }
                        break;
                }

                // A zero or negative total leaves the grid untouched for this section.
                if (cantidadt > 0)
                {
                    dgvTotales.Rows.Add(1);
                    int fila = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[fila].Cells["dgvc1"].Value = "RETIROS DE CAJA";
                    dgvTotales.Rows[fila].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;
                    // The header tint is the only styling applied. The grid's defaults govern
                    // every other row.
                    dgvTotales.Rows[fila].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    foreach (DataRow dr in dtbMostrar.Rows)
                    {
                        // Withdrawal rows use the esd_ prefix, which is shared with
                        // MostrarRetirosBoveda. Only payment form and amount are shown, and column
                        // three stays empty.
                        string FormaPago = dr["esd_formapago"].ToString();
                        decimal Cantidad = Convert.ToDecimal(dr["esd_cantidadm1"]);
                        // Only positive withdrawals get a row. The total row below still shows the
                        // reader's total regardless.
                        if (Cantidad > 0)
                        {
                            dgvTotales.Rows.Add(1);
                            fila = dgvTotales.RowCount - 1;
                            dgvTotales.Rows[fila].Cells["dgvc1"].Value = FormaPago;
                            dgvTotales.Rows[fila].Cells["dgvc2"].Value = Cantidad.ToString("###,##0.00");
                            dgvTotales.Rows[fila].Cells["dgvc3"].Value = string.Empty;
                            dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;
                        }
                    }

                    // This blank row sits between the detail rows and the TOTAL row. The payment
                    // sections do it the other way round, with TOTAL directly after the details.
                    dgvTotales.Rows.Add(1);
                    fila = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[fila].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;

                    dgvTotales.Rows.Add(1);
                    fila = dgvTotales.RowCount - 1;
                    // The label carries no row count here. A reader total of 2500 shows as
                    // "2,500.00" beside it.
                    dgvTotales.Rows[fila].Cells["dgvc1"].Value = "TOTAL";
                    dgvTotales.Rows[fila].Cells["dgvc2"].Value = cantidadt.ToString("###,##0.00");
                    dgvTotales.Rows[fila].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;

                    // A second blank row closes the section before the next call appends.
                    dgvTotales.Rows.Add(1);
                    fila = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[fila].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Failures surface as a CORTES error alert without being rethrown, so partially
                // appended rows remain.
                ClassAv.Alerta(TipoAlerta.Error, "CORTES", ex.Message);
            }
        }

        /// <summary>
        /// Appends the vault withdrawals section. It has the same layout as MostrarRetiros but
        /// reads through the RetiroBoveda readers, with the same header, blank, TOTAL and blank row
        /// sequence.
        /// </summary>
        private void MostrarRetirosBoveda()
        {
            try
            {
                decimal cantidadt;
                cantidadt = 0;
                DataTable dtbMostrar = new DataTable();
                // Year and month matter only when _TipoCorte is "p" and _PorMes is set.
                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                int Sucursal = Convert.ToInt32(cbSucursales.SelectedValue);
                int Terminal = Convert.ToInt32(cbTerminales.SelectedValue);

                // Readers receive Sucursal and Terminal only when the selection differs from
                // ClassO's branch or terminal.
                bool remoto = false;
                if (Sucursal != ClassO.IdSucursal || Terminal != ClassO.IdTerminal)
                {
                    remoto = true;
                }
                // "x" and "z" read by _IdCorte and "p" reads a period. Any other value appends
                // nothing.
                switch (_TipoCorte)
                {
                    case "x":
                        if (remoto)
                        {
                            cantidadt = ClassCx.LeerRetiroBovedaXTotal(Sucursal, Terminal, _IdCorte);
                            if (cantidadt > 0) dtbMostrar = ClassCx.LeerRetiroBovedaXMostrar(Sucursal, Terminal, _IdCorte);
                        }
                        else
                        {
                            cantidadt = ClassCxLoc.LeerRetiroBovedaXTotal(_IdCorte);
                            if (cantidadt > 0) dtbMostrar = ClassCxLoc.LeerRetiroBovedaXMostrar(_IdCorte);
                        }
                        break;
                    case "z":
                        if (remoto)
                        {
                            cantidadt = ClassCz.LeerRetiroBovedaZTotal(Sucursal, Terminal, _IdCorte);
                            if (cantidadt > 0) dtbMostrar = ClassCz.LeerRetiroBovedaZMostrar(Sucursal, Terminal, _IdCorte);
                        }
                        else
                        {
                            cantidadt = ClassCzLoc.LeerRetiroBovedaZTotal(_IdCorte);
                            if (cantidadt > 0) dtbMostrar = ClassCzLoc.LeerRetiroBovedaZMostrar(_IdCorte);
                        }
                        break;
                    // The period reads go through ClassCx or ClassCxLoc with either year and month
                    // or the two date pickers.
                    case "p":
                        if (remoto)
                        {
                            if (_PorMes)
                            {
                                cantidadt = ClassCx.LeerRetiroBovedaXTotal(Sucursal, Terminal, Anio, Mes);
                                if (cantidadt > 0) dtbMostrar = ClassCx.LeerRetiroBovedaXMostrar(Sucursal, Terminal, Anio, Mes);
                            }
                            else
                            {
                                cantidadt = ClassCx.LeerRetiroBovedaXTotal(Sucursal, Terminal, dtpInicio.Value, dtpFin.Value);

                                if (cantidadt > 0) dtbMostrar = ClassCx.LeerRetiroBovedaXMostrar(Sucursal, Terminal, dtpInicio.Value, dtpFin.Value);
                            }
                        }
                        else
                        {
                            if (_PorMes)
                            {
                                cantidadt = ClassCxLoc.LeerRetiroBovedaXTotal(Anio, Mes);
                                if (cantidadt > 0) dtbMostrar = ClassCxLoc.LeerRetiroBovedaXMostrar(Anio, Mes);
                            }
                            else
                            {
                                cantidadt = ClassCxLoc.LeerRetiroBovedaXTotal(dtpInicio.Value, dtpFin.Value);

                                if (cantidadt > 0) dtbMostrar = ClassCxLoc.LeerRetiroBovedaXMostrar(dtpInicio.Value, dtpFin.Value);
                            }
                        }
                        break;
                }

                // Rendering depends only on the reader's total being positive.
                if (cantidadt > 0)
                {
                    dgvTotales.Rows.Add(1);
                    int fila = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[fila].Cells["dgvc1"].Value = "RETIROS A BOVEDA";
                    dgvTotales.Rows[fila].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;
                    // The tint marks the vault section header the same way the other sections mark
                    // theirs.
                    dgvTotales.Rows[fila].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    foreach (DataRow dr in dtbMostrar.Rows)
                    {
                        // The esd_ columns are read as in MostrarRetiros, so both withdrawal
                        // readers return rows of the same shape.
                        string FormaPago = dr["esd_formapago"].ToString();
                        decimal Cantidad = Convert.ToDecimal(dr["esd_cantidadm1"]);
                        // Amounts of zero or less produce no row.
                        if (Cantidad > 0)
                        {
                            dgvTotales.Rows.Add(1);
                            fila = dgvTotales.RowCount - 1;
                            dgvTotales.Rows[fila].Cells["dgvc1"].Value = FormaPago;
                            dgvTotales.Rows[fila].Cells["dgvc2"].Value = Cantidad.ToString("###,##0.00");
                            dgvTotales.Rows[fila].Cells["dgvc3"].Value = string.Empty;
                            dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;
                        }
                    }

                    // Blank separator placed before the TOTAL row, as in MostrarRetiros.
                    dgvTotales.Rows.Add(1);
                    fila = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[fila].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;

                    // Shows the reader's total with two decimals and no row count.
                    dgvTotales.Rows.Add(1);
                    fila = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[fila].Cells["dgvc1"].Value = "TOTAL";
                    dgvTotales.Rows[fila].Cells["dgvc2"].Value = cantidadt.ToString("###,##0.00");
                    dgvTotales.Rows[fila].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;

                    // Trailing blank row ending the vault section.
                    dgvTotales.Rows.Add(1);
                    fila = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[fila].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[fila].Cells["dgvc6"].Value = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes a CORTES error alert, and rows appended before it stay in
                // the grid.
                ClassAv.Alerta(TipoAlerta.Error, "CORTES", ex.Message);
            }
        }
    }
}
