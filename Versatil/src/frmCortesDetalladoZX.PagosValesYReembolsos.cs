/*
 * Builds the supplier-payments, employee-vouchers, refunds, credit-sales and layaway-sales
 * sections of the detailed closing report by reading totals and detail tables and appending rows
 * to dgvTotales. All five methods read the same form state: the year, month, branch and terminal
 * combos, the _TipoCorte and _IdCorte fields, the _PorMes flag and the two date pickers. When the
 * selected branch or terminal differs from ClassO.IdSucursal or ClassO.IdTerminal, reads go to
 * ClassCx or ClassCz with both ids. Otherwise they go to ClassCxLoc or ClassCzLoc. The methods
 * only append rows and none clears the grid, so sections stack in the order the methods are
 * called. A section whose total is not positive adds nothing, and an exception goes to
 * ClassAv.Alerta with the section name and the exception message.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil {
    public partial class frmCortesDetalladoZX : Form {

        /// <summary>
        /// Adds the supplier-payments section to dgvTotales for the closing or period picked on the
        /// form. Nothing is added when the total is zero or negative, so an empty section never
        /// shows. An exception is alerted, and a failed read leaves the grid exactly as it was
        /// before the call, or with a partly built section if the failure happens while rows are
        /// being added.
        /// </summary>
        private void MostrarPagosaProveedores() {
            // The combo conversions, the reads and every grid write share one try block. A bad
            // combo value or a failed query skips the rest of the section and goes straight to the
            // alert.
            try {
                // Total stays 0 when _TipoCorte matches none of the cases, so the later Total > 0
                // test adds no section. dtTemp starts as an empty table and is replaced only by a
                // detail read.
                decimal Total = 0;
                DataTable dtTemp = new DataTable();
                // Convert.ToInt32 turns a null SelectedValue into 0 and throws on a value it
                // cannot convert. Year and month are read here even for X and Z closings, though
                // only the period branch uses them.
                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                int Su = Convert.ToInt32(cbSucursales.SelectedValue);
                int Te = Convert.ToInt32(cbTerminales.SelectedValue);
                bool EsRemoto = false;
                // EsRemoto is set when either id differs. For example, branch 2 terminal 1 against
                // ClassO values 2 and 3 counts as remote because the terminals differ.
                if (Su != ClassO.IdSucursal || Te != ClassO.IdTerminal) { EsRemoto = true; }
                // "x" and "z" read one closing by _IdCorte, while "p" reads a period. The string
                // match is case-sensitive, so "X" falls through with Total still 0.
                switch (_TipoCorte) {
                    case "x":
                        if (EsRemoto) {
                            // The total is read first, and the detail table only when that total
                            // is positive, which avoids a second query for an empty section.
                            // Remote reads pass Su and Te, while local reads take only the closing
                            // id.
                            Total = ClassCx.LeerPagoaProveedorXTotal(Su, Te, _IdCorte);
                            if (Total > 0) {
                                dtTemp = ClassCx.LeerPagoaProveedorXMostrar(Su, Te, _IdCorte);
                            }
                        }
                        else {
                            Total = ClassCxLoc.LeerPagoaProveedorXTotal(_IdCorte);
                            if (Total > 0) {
                                dtTemp = ClassCxLoc.LeerPagoaProveedorXMostrar(_IdCorte);
                            }
                        }
                        break;
                    case "z":
                        if (EsRemoto) {
                            Total = ClassCz.LeerPagoaProveedorZTotal(Su, Te, _IdCorte);
                            if (Total > 0) {
                                dtTemp = ClassCz.LeerPagoaProveedorZMostrar(Su, Te, _IdCorte);
                            }
                        }
                        else {
                            Total = ClassCzLoc.LeerPagoaProveedorZTotal(_IdCorte);
                            if (Total > 0) {
                                dtTemp = ClassCzLoc.LeerPagoaProveedorZMostrar(_IdCorte);
                            }
                        }
                        break;
                    // Periods use the ClassCx and ClassCxLoc X readers for both sources, never the
                    // Z readers. They read by year and month when _PorMes is set, and by the
                    // dtpInicio to dtpFin range otherwise.
                    case "p":
                        if (EsRemoto) {
                            if (_PorMes) {
                                Total = ClassCx.LeerPagoaProveedorXTotal(Su, Te, Anio, Mes);
                                if (Total > 0) {
                                    dtTemp = ClassCx.LeerPagoaProveedorXMostrar(Su, Te, Anio, Mes);
                                }
                            }
                            else {
                                Total = ClassCx.LeerPagoaProveedorXTotal(Su, Te, dtpInicio.Value, dtpFin.Value);
                                if (Total > 0) {
                                    dtTemp = ClassCx.LeerPagoaProveedorXMostrar(Su, Te, dtpInicio.Value, dtpFin.Value);
                                }
                            }
                        }
                        else {
                            if (_PorMes) {
                                Total = ClassCxLoc.LeerPagoaProveedorXTotal(Anio, Mes);
                                if (Total > 0) {
                                    dtTemp = ClassCxLoc.LeerPagoaProveedorXMostrar(Anio, Mes);
                                }
                            }
                            else {
                                Total = ClassCxLoc.LeerPagoaProveedorXTotal(dtpInicio.Value, dtpFin.Value);
                                if (Total > 0) {
                                    dtTemp = ClassCxLoc.LeerPagoaProveedorXMostrar(dtpInicio.Value, dtpFin.Value);
                                }
                            }
                        }
                        break;
                }
                // This is the same positive test as in the switch, so dtTemp here is always the
                // table returned by the detail read. The layout is a blue header, one row per
                // positive amount, a blank row, the TOTAL row and a final blank row.
                if (Total > 0) {
                    // Each row is appended and then addressed as RowCount - 1, which relies on the
                    // appended row being the grid's last row. All six columns are set on every row
                    // so that no cell keeps a null value.
                    dgvTotales.Rows.Add(1);
                    int Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "PAGOS A PROVEEDORES";
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    // Only the header row gets the LightSkyBlue background, which marks where each
                    // section begins when several are stacked in the same grid.
                    dgvTotales.Rows[Renglon].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                    foreach (DataRow row in dtTemp.Rows) {
                        string FP = row["esd_formapago"].ToString();
                        // Convert.ToDecimal throws on a DBNull amount. That ends the section in
                        // the alert after the header and any earlier detail rows are already in
                        // the grid.
                        decimal Importe = Convert.ToDecimal(row["esd_cantidadm1"]);
                        string Proveedor = row["esd_proveedor"].ToString();
                        // A row with a zero or negative amount gets no grid line but still counts
                        // in the TOTAL label. Three rows with one at 0 show two detail lines under
                        // TOTAL [3].
                        if (Importe > 0) {
                            dgvTotales.Rows.Add(1);
                            Renglon = dgvTotales.RowCount - 1;
                            dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = FP;
                            // "###,##0.00" always shows two decimals and groups thousands with the
                            // current culture's separators. Under a comma-grouping culture, 1234.5
                            // becomes 1,234.50, and 0.5 becomes 0.50 because of the single forced
                            // zero before the point.
                            dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = Importe.ToString("###,##0.00");
                            dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = Proveedor;
                            dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                        }
                    }
                    //Espacio 1
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    //Totales                    
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    // The bracketed number is dtTemp.Rows.Count, and the amount beside it is the
                    // separately read Total rather than a sum of the lines shown above it.
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "TOTAL [" + dtTemp.Rows.Count.ToString() + "]";
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = Total.ToString("###,##0.00");
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    //Espacio 2
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                }
            }
            catch (Exception ex2) {
                // The exception message is shown and not rethrown, so the method returns normally
                // to its caller.
                ClassAv.Alerta(TipoAlerta.Error, "PAGOS A PROVEEDORES", ex2.Message);
            }
        }
        /// <summary>
        /// Adds the employee-vouchers section. It follows the same branching and layout as the
        /// supplier-payments section, with the same error alert and the same rule of skipping the
        /// section when the total is not positive.
        /// </summary>
        private void MostrarValesaEmpleados() {
            // The reads and grid writes are guarded together. A failure partway through the
            // appends leaves the rows already added and then raises the VALES A EMPLEADOS alert.
            try {
                decimal Total = 0;
                DataTable dtTemp = new DataTable();
                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                int Su = Convert.ToInt32(cbSucursales.SelectedValue);
                int Te = Convert.ToInt32(cbTerminales.SelectedValue);
                bool EsRemoto = false;
                // The routing rule is the same as for the other sections. A mismatch in either
                // branch or terminal against ClassO sends every read below through ClassCx or
                // ClassCz with Su and Te.
                if (Su != ClassO.IdSucursal || Te != ClassO.IdTerminal) { EsRemoto = true; }
                switch (_TipoCorte) {
                    case "x":
                        if (EsRemoto) {
                            // The voucher readers take the same arguments, in the same order, as
                            // the payment readers in the section above, for both the closing-id
                            // and the period forms.
                            Total = ClassCx.LeerValeaEmpleadoXTotal(Su, Te, _IdCorte);
                            if (Total > 0) {
                                dtTemp = ClassCx.LeerValeaEmpleadoXMostrar(Su, Te, _IdCorte);
                            }
                        }
                        else {
                            Total = ClassCxLoc.LeerValeaEmpleadoXTotal(_IdCorte);
                            if (Total > 0) {
                                dtTemp = ClassCxLoc.LeerValeaEmpleadoXMostrar(_IdCorte);
                            }
                        }
                        break;
                    case "z":
                        if (EsRemoto) {
                            Total = ClassCz.LeerValeaEmpleadoZTotal(Su, Te, _IdCorte);
                            if (Total > 0) {
                                dtTemp = ClassCz.LeerValeaEmpleadoZMostrar(Su, Te, _IdCorte);
                            }
                        }
                        else {
                            Total = ClassCzLoc.LeerValeaEmpleadoZTotal(_IdCorte);
                            if (Total > 0) {
                                dtTemp = ClassCzLoc.LeerValeaEmpleadoZMostrar(_IdCorte);
                            }
                        }
                        break;
                    // Period reads go through the X readers for both sources. They are keyed by
                    // year and month under _PorMes, or by the two picker dates otherwise.
                    case "p":
                        if (EsRemoto) {
                            if (_PorMes) {
                                Total = ClassCx.LeerValeaEmpleadoXTotal(Su, Te, Anio, Mes);
                                if (Total > 0) {
                                    dtTemp = ClassCx.LeerValeaEmpleadoXMostrar(Su, Te, Anio, Mes);
                                }
                            }
                            else {
                                Total = ClassCx.LeerValeaEmpleadoXTotal(Su, Te, dtpInicio.Value, dtpFin.Value);
                                if (Total > 0) {
                                    dtTemp = ClassCx.LeerValeaEmpleadoXMostrar(Su, Te, dtpInicio.Value, dtpFin.Value);
                                }
                            }
                        }
                        else {
                            if (_PorMes) {
                                Total = ClassCxLoc.LeerValeaEmpleadoXTotal(Anio, Mes);
                                if (Total > 0) {
                                    dtTemp = ClassCxLoc.LeerValeaEmpleadoXMostrar(Anio, Mes);
                                }

                            }
                            else {
                                Total = ClassCxLoc.LeerValeaEmpleadoXTotal(dtpInicio.Value, dtpFin.Value);
                                if (Total > 0) {
                                    dtTemp = ClassCxLoc.LeerValeaEmpleadoXMostrar(dtpInicio.Value, dtpFin.Value);
                                }

                            }
                        }
                        break;
                }
                // dtTemp has been replaced by a detail read only when Total is positive, and this
                // block runs only in that case, so the loop never sees the initial empty table
                // when rows exist.
                if (Total > 0) {
                    dgvTotales.Rows.Add(1);
                    int Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "VALES A EMPLEADOS";
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                    foreach (DataRow row in dtTemp.Rows) {
                        string FP = row["esd_formapago"].ToString();
                        // A DBNull in esd_cantidadm1 makes Convert.ToDecimal throw and stops the
                        // loop partway, leaving the header and earlier rows in the grid.
                        decimal Importe = Convert.ToDecimal(row["esd_cantidadm1"]);
                        // The employee value goes into the third column, the same column the
                        // supplier name uses in the payments section.
                        string Empleado = row["esd_empleado"].ToString();
                        // Rows that fail this test are not shown but still count toward the
                        // bracketed number on the TOTAL row.
                        if (Importe > 0) {
                            dgvTotales.Rows.Add(1);
                            Renglon = dgvTotales.RowCount - 1;
                            dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = FP;
                            dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = Importe.ToString("###,##0.00");
                            dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = Empleado;
                            dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                        }
                    }
                    //Espacio 1
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    //Totales                    
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    // For example, five voucher rows with a read total of 800 give TOTAL [5]
                    // beside 800.00, however many of those rows passed the positive-amount test.
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "TOTAL [" + dtTemp.Rows.Count.ToString() + "]";
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = Total.ToString("###,##0.00");
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    //Espacio 2
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                }
            }
            catch (Exception ex2) {
                // The alert carries the section name and the exception message, and control
                // returns to the caller without rethrowing.
                ClassAv.Alerta(TipoAlerta.Error, "VALES A EMPLEADOS", ex2.Message);
            }
        }
        /// <summary>
        /// Adds the refunds section, headed RE-EMBOLSOS, from the CRx and CRz readers, each called
        /// with an extra constant argument 1. Detail rows put the cat_descripcioninterna text in
        /// the first column and the absolute corf_cantidadm1 amount in the second, leaving the
        /// other four columns empty. The TOTAL row shows no bracketed count. As in the other
        /// sections, nothing is added unless the total is positive. An exception leaves any rows
        /// already appended and ends in an alert.
        /// </summary>
        private void MostrarReembolsos() {
            try {
                decimal Total = 0;
                DataTable dtTemp = new DataTable();
                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                int Su = Convert.ToInt32(cbSucursales.SelectedValue);
                int Te = Convert.ToInt32(cbTerminales.SelectedValue);
                bool EsRemoto = false;
                if (Su != ClassO.IdSucursal || Te != ClassO.IdTerminal) { EsRemoto = true; }
                switch (_TipoCorte) {
                    case "x"://Cortes X                        
                        if (EsRemoto) {
                            // Remote X reads pass Su, Te, the closing id and the constant 1 to
                            // both the total reader and the detail reader.
                            Total = ClassCx.LeerCRxTotal(Su, Te, _IdCorte, 1);
                            if (Total > 0) {
                                dtTemp = ClassCx.LeerCRxMostrar(Su, Te, _IdCorte, 1);
                            }
                        }
                        else {
                            // The local total reader also receives Su, Te and ClassAb.Clocal,
                            // while the local detail reader below receives only the closing id and
                            // 1. The two local calls therefore take different argument lists.
                            Total = ClassCxLoc.LeerCRxTotal(Su, Te, _IdCorte, 1, ClassAb.Clocal);
                            if (Total > 0) {
                                dtTemp = ClassCxLoc.LeerCRxMostrar(_IdCorte, 1);
                            }
                        }
                        break;
                    case "z"://Cortes Z                        
                        if (EsRemoto) {
                            Total = ClassCz.LeerCRzTotal(Su, Te, _IdCorte, 1);
                            if (Total > 0) {
                                dtTemp = ClassCz.LeerCRzMostrar(Su, Te, _IdCorte, 1);
                            }
                        }
                        else {
                            // The Z branch has the same split: the local total passes Su, Te and
                            // ClassAb.Clocal, and the local detail passes only the closing id and
                            // 1.
                            Total = ClassCzLoc.LeerCRzTotal(Su, Te, _IdCorte, 1, ClassAb.Clocal);
                            if (Total > 0) {
                                dtTemp = ClassCzLoc.LeerCRzMostrar(_IdCorte, 1);
                            }
                        }
                        break;
                    // Periods use the CRx readers for both sources. They choose year and month
                    // under _PorMes and the picker dates otherwise, with 1 as the last argument of
                    // every call.
                    case "p"://Periodos
                        if (EsRemoto) {
                            if (_PorMes) {
                                Total = ClassCx.LeerCRxTotal(Su, Te, Anio, Mes, 1);
                                if (Total > 0) {
                                    dtTemp = ClassCx.LeerCRxMostrar(Su, Te, Anio, Mes, 1);
                                }
                            }
                            else {
                                Total = ClassCx.LeerCRxTotal(Su, Te, dtpInicio.Value, dtpFin.Value, 1);
                                if (Total > 0) {
                                    dtTemp = ClassCx.LeerCRxMostrar(Su, Te, dtpInicio.Value, dtpFin.Value, 1);
                                }
                            }
                        }
                        else {
                            if (_PorMes) {
                                Total = ClassCxLoc.LeerCRxTotal(Anio, Mes, 1);
                                if (Total > 0) {
                                    dtTemp = ClassCxLoc.LeerCRxMostrar(Anio, Mes, 1);
                                }

                            }
                            else {
                                Total = ClassCxLoc.LeerCRxTotal(dtpInicio.Value, dtpFin.Value, 1);
                                if (Total > 0) {
                                    dtTemp = ClassCxLoc.LeerCRxMostrar(dtpInicio.Value, dtpFin.Value, 1);
                                }

                            }
                        }
                        break;
                }
                // The section is skipped entirely when the read total is zero or negative, even if
                // a detail table would have held rows.
                if (Total > 0) {
                    dgvTotales.Rows.Add(1);
                    int Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "RE-EMBOLSOS";
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].DefaultCellStyle.BackColor = Color.LightSkyBlue;

                    foreach (DataRow row in dtTemp.Rows) {
                        string Nombre = row["cat_descripcioninterna"].ToString();
                        // Math.Abs makes stored negatives display as positive, so -150 shows as
                        // 150.00 and passes the test below. Only exact zeros are skipped.
                        decimal Importe = Math.Abs( Convert.ToDecimal(row["corf_cantidadm1"]));
                        if (Importe > 0) {
                            dgvTotales.Rows.Add(1);
                            Renglon = dgvTotales.RowCount - 1;
                            dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = Nombre;
                            dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = Importe.ToString("###,##0.00");
                            dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                            dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                        }
                    }
                    //Espacio 1
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    //Totales                    
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    // Unlike the payments and vouchers sections, this TOTAL row has no count in
                    // brackets. Its amount is the total read before the detail table, not the sum
                    // of the absolute values shown.
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "TOTAL";
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = Total.ToString("###,##0.00");
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    //Espacio 2
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                }
            }
            catch (Exception ex2) {
                // The alert names the refunds section, and the exception is not rethrown.
                ClassAv.Alerta(TipoAlerta.Error, "RE-EMBOLSOS", ex2.Message);
            }
        }
        /// <summary>
        /// Adds the credit-sales section as a heading, a TOTAL row and one blank spacer. There are
        /// no detail rows and no first spacer. Any exception is shown in an alert.
        /// </summary>
        private void MostrarVentasDeCredito() {
            // Only a single total is read in this method, never a detail table, so the section has
            // no per-row lines.
            try {
                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                int Su = Convert.ToInt32(cbSucursales.SelectedValue);
                int Te = Convert.ToInt32(cbTerminales.SelectedValue);
                bool EsRemoto = false;
                // The same ClassO comparison decides whether the credit total comes from the
                // remote readers with Su and Te or from the local readers without them.
                if (Su != ClassO.IdSucursal || Te != ClassO.IdTerminal) { EsRemoto = true; }
                // VentaCredito stays 0 for any _TipoCorte outside "x", "z" and "p", which
                // suppresses the whole section.
                decimal VentaCredito = 0;
                switch (_TipoCorte) {
                    case "x":
                        if (EsRemoto) {
                            // Every credit call passes 9001 as its last argument, in all six
                            // branches, alongside either the closing id or the period values.
                            VentaCredito = ClassCx.LeerFormaPagoCreditoXTotal(Su, Te, _IdCorte, 9001);
                        }
                        else {
                            VentaCredito = ClassCxLoc.LeerFormaPagoCreditoXTotal(_IdCorte, 9001);
                        }
                        break;
                    case "z":
                        if (EsRemoto) {
                            VentaCredito = ClassCz.LeerFormaPagoCreditoZTotal(Su, Te, _IdCorte, 9001);
                        }
                        else {
                            VentaCredito = ClassCzLoc.LeerFormaPagoCreditoZTotal(_IdCorte, 9001);
                        }
                        break;
                    // Periods read through the X credit readers for both sources, by year and
                    // month under _PorMes or by the picker range otherwise.
                    case "p":
                        if (EsRemoto) {
                            if (_PorMes) {
                                VentaCredito = ClassCx.LeerFormaPagoCreditoXTotal(Su, Te, Anio, Mes, 9001);
                            }
                            else {
                                VentaCredito = ClassCx.LeerFormaPagoCreditoXTotal(Su, Te, dtpInicio.Value, dtpFin.Value, 9001);
                            }
                        }
                        else {
                            if (_PorMes) {
                                VentaCredito = ClassCxLoc.LeerFormaPagoCreditoXTotal(Anio, Mes, 9001);
                            }
                            else {
                                VentaCredito = ClassCxLoc.LeerFormaPagoCreditoXTotal(dtpInicio.Value, dtpFin.Value, 9001);
                            }
                        }
                        break;
                }
                // A zero or negative credit total leaves the grid untouched. A positive one adds a
                // header, a TOTAL row and one blank row, in that order.
                if (VentaCredito > 0) {
                    dgvTotales.Rows.Add(1);
                    int Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "VENTAS A CREDITO";
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    //Totales
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "TOTAL";
                    // The amount uses the same two-decimal grouped format as the other sections,
                    // so 25000 shows as 25,000.00 under a comma-grouping culture.
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = VentaCredito.ToString("###,##0.00");
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    //Espacio 2
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                }
            }
            catch (Exception ex2) {
                // The alert names the credit-sales section, and the exception is not rethrown.
                ClassAv.Alerta(TipoAlerta.Error, "VENTAS A CREDITO", ex2.Message);
            }
        }
        /// <summary>
        /// Adds the layaway-sales section with the same three-row layout as credit sales. It
        /// returns nothing, and any error is shown in an alert.
        /// </summary>
        private void MostrarVentasDeApartado() {
            // The combo conversions and the reads run inside the try, so an unconvertible combo
            // value ends in the VENTAS DE APARTADO alert before any row is added.
            try {
                int Anio = Convert.ToInt32(cbAnio.SelectedValue);
                int Mes = Convert.ToInt32(cbMeses.SelectedValue);
                int Su = Convert.ToInt32(cbSucursales.SelectedValue);
                int Te = Convert.ToInt32(cbTerminales.SelectedValue);
                bool EsRemoto = false;
                // The routing follows the same ClassO comparison as the credit section.
                if (Su != ClassO.IdSucursal || Te != ClassO.IdTerminal) { EsRemoto = true; }
                // VentaApartado keeps 0 when _TipoCorte matches no case, and nothing is appended
                // then.
                decimal VentaApartado = 0;
                switch (_TipoCorte) {
                    case "x":
                        if (EsRemoto) {
                            // All layaway reads end with 9002 where the credit section passes
                            // 9001. Otherwise they take the same arguments as the matching credit
                            // readers.
                            VentaApartado = ClassCx.LeerFormaPagoApartadoXTotal(Su, Te, _IdCorte, 9002);
                        }
                        else {
                            VentaApartado = ClassCxLoc.LeerFormaPagoApartadoXTotal(_IdCorte, 9002);
                        }
                        break;
                    case "z":
                        if (EsRemoto) {
                            VentaApartado = ClassCz.LeerFormaPagoApartadoZTotal(Su, Te, _IdCorte, 9002);
                        }
                        else {
                            VentaApartado = ClassCzLoc.LeerFormaPagoApartadoZTotal(_IdCorte, 9002);
                        }
                        break;
                    // Period reads use the X layaway readers whether the source is local or
                    // remote, keyed by year and month or by the picker dates depending on _PorMes.
                    case "p":
                        if (EsRemoto) {
                            if (_PorMes) {
                                VentaApartado = ClassCx.LeerFormaPagoApartadoXTotal(Su, Te, Anio, Mes, 9002);
                            }
                            else {
                                VentaApartado = ClassCx.LeerFormaPagoApartadoXTotal(Su, Te, dtpInicio.Value, dtpFin.Value, 9002);
                            }
                        }
                        else {
                            if (_PorMes) {
                                VentaApartado = ClassCxLoc.LeerFormaPagoApartadoXTotal(Anio, Mes, 9002);
                            }
                            else {
                                VentaApartado = ClassCxLoc.LeerFormaPagoApartadoXTotal(dtpInicio.Value, dtpFin.Value, 9002);
                            }
                        }
                        break;
                }
                // Only a positive amount produces the three rows. There is no first blank row
                // between the header and TOTAL, matching the credit layout.
                if (VentaApartado > 0) {
                    dgvTotales.Rows.Add(1);
                    int Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "VENTAS DE APARTADO";
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    //Totales
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = "TOTAL";
                    // This is the same format as elsewhere: 1500.75 shows as 1,500.75 under a
                    // comma-grouping culture.
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = VentaApartado.ToString("###,##0.00");
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                    //Espacio 2
                    dgvTotales.Rows.Add(1);
                    Renglon = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[Renglon].Cells["dgvc1"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc2"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[Renglon].Cells["dgvc6"].Value = string.Empty;
                }
            }
            catch (Exception ex2) {
                // The alert names the layaway section and passes the exception message, and the
                // method then returns normally.
                ClassAv.Alerta(TipoAlerta.Error, "VENTAS DE APARTADO", ex2.Message);
            }
        }
    }
}
