/*
 * Builds one of four summary reports for a cash cut in the dgvTotales grid: taxes by first
 * classification, taxes by first and second classification, sales per customer, and sales per
 * seller. Every method shows dgvTotales, hides dgvDetalles, stores the report kind in
 * _TipoInformacion and reads the year, month, branch and terminal combos. It then picks a reader
 * from _TipoCorte ("x", "z" or "p") and from whether the chosen branch or terminal differs from
 * ClassO's. In the "p" case, _PorMes decides between a year/month query and the dtpInicio–dtpFin
 * range. Rows are written by adding one row and filling the last index; header rows are light sky
 * blue, TOTAL rows are wheat, and spacer rows hold empty strings in all six columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace Versatil
{
    public partial class frmCortesDetalladoZX : Form
    {
        #region FUNCIONES

        #region CLA1IMPUESTOS
        /// <summary>
        /// Writes a header row and a spacer, then one row per classification and tax rate. It
        /// follows with a spacer, one TOTAL row per tax rate, and a closing spacer. Columns
        /// dgvc1–dgvc5 hold the classification, rate, base, tax and total, and dgvc6 is left blank.
        /// </summary>
        private void MostrarCla1Impuestos()
        {
            // The wait cursor stays on until the last line of the method resets it to the default.
            this.Cursor = Cursors.WaitCursor;
            // Clearing first keeps a repeated call from appending this report below whatever
            // dgvTotales showed before.
            dgvTotales.Rows.Clear();
            dgvTotales.Visible = true;
            dgvDetalles.Visible = false;
            // The form-level field keeps the report kind after this method returns.
            _TipoInformacion = "cla1impuestos";
            // The header comes from ClassArtCla1Loc, which the loop below never reassigns, so the
            // header does not depend on the data rows.
            dgvc1.HeaderText = ClassArtCla1Loc.Nombre + " IMPUESTOS";

            // Year and month are read on every call but are used only by the "p" branch when
            // _PorMes is true. Convert.ToInt32 turns a null SelectedValue into 0.
            int anio = Convert.ToInt32(cbAnio.SelectedValue);
            int mes = Convert.ToInt32(cbMeses.SelectedValue);
            int idSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idTerminal = Convert.ToInt32(cbTerminales.SelectedValue);
            bool Cambiar = false;
            // Cambiar selects the branch-aware readers. For example, with ClassO.IdSucursal = 1
            // and ClassO.IdTerminal = 2, choosing branch 1 and terminal 3 sets Cambiar to true.
            // Choosing 1 and 2 keeps it false, and the Loc readers are used.
            if (idSucursal != ClassO.IdSucursal || idTerminal != ClassO.IdTerminal)
                Cambiar = true;

            // Rows.Add(1) appends a single row, so RowCount - 1 is always the index of the row
            // just added.
            dgvTotales.Rows.Add(1);
            int k = dgvTotales.RowCount - 1;
            dgvTotales.Rows[k].Cells["dgvc1"].Value = ClassArtCla1Loc.Nombre;
            dgvTotales.Rows[k].Cells["dgvc2"].Value = "TASA";
            dgvTotales.Rows[k].Cells["dgvc3"].Value = "UNITARIO";
            dgvTotales.Rows[k].Cells["dgvc4"].Value = "IMPUESTO";
            dgvTotales.Rows[k].Cells["dgvc5"].Value = "IMPORTE";
            dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;
            dgvTotales.Rows[k].DefaultCellStyle.BackColor = Color.LightSkyBlue;

            // Blank spacer row between the header and the data.
            dgvTotales.Rows.Add(1);
            k = dgvTotales.RowCount - 1;
            dgvTotales.Rows[k].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;

            // Both tables start empty. If _TipoCorte matches no case, the loops below add nothing
            // and only the header and spacer rows appear.
            DataTable dtb = new DataTable();
            DataTable dtbTotales = new DataTable();
            switch (_TipoCorte)
            {
                // "x" reads a single cut identified by _IdCorte.
                case "x":
                    if (!Cambiar)
                    {
                        // The local readers receive only the cut id, without branch or terminal.
                        dtb = ClassCxLoc.LeerCla1ImpuestosX(_IdCorte);
                        dtbTotales = ClassCxLoc.LeerImpuestosXTotal(_IdCorte);
                    }
                    else
                    {
                        // When another branch or terminal is chosen, the same cut id is qualified
                        // by idSucursal and idTerminal.
                        dtb = ClassCx.LeerCla1ImpuestosX(idSucursal, idTerminal, _IdCorte);
                        dtbTotales = ClassCx.LeerImpuestosXTotal(idSucursal, idTerminal, _IdCorte);
                    }                        
                    break;
                // "z" mirrors "x" but goes through the ClassCzLoc and ClassCz readers.
                case "z":
                    if (!Cambiar)
                    {
                        dtb = ClassCzLoc.LeerCla1ImpuestosZ(_IdCorte);
                        dtbTotales = ClassCzLoc.LeerImpuestosZTotal(_IdCorte);
                    }
                    else
                    {
                        dtb = ClassCz.LeerCla1ImpuestosZ(idSucursal, idTerminal, _IdCorte);
                        dtbTotales = ClassCz.LeerImpuestosZTotal(idSucursal, idTerminal, _IdCorte);
                    }                        
                    break;
                // "p" covers a period instead of a cut. It uses the same X readers through their
                // year/month or date overloads, and _IdCorte is not passed.
                case "p":
                    if (!Cambiar)
                    {
                        // _PorMes true queries a whole month from anio and mes. Otherwise the two
                        // date pickers give the range.
                        if(_PorMes)
                        {
                            dtb = ClassCxLoc.LeerCla1ImpuestosX(anio, mes);
                            dtbTotales = ClassCxLoc.LeerImpuestosXTotal(anio, mes);
                        }                            
                        else
                        {
                            // dtpInicio.Value and dtpFin.Value are DateTime values passed
                            // unchanged, including their time of day.
                            dtb = ClassCxLoc.LeerCla1ImpuestosX(dtpInicio.Value, dtpFin.Value);
                            dtbTotales = ClassCxLoc.LeerImpuestosXTotal(dtpInicio.Value, dtpFin.Value);
                        }

                    }                            
                    else
                    {
                        // Same month-or-range choice as above, with the branch and terminal ids
                        // added.
                        if(_PorMes)
                        {
                            dtb = ClassCx.LeerCla1ImpuestosX(idSucursal, idTerminal, anio, mes);
                            dtbTotales = ClassCx.LeerImpuestosXTotal(idSucursal, idTerminal, anio, mes);
                        }                            
                        else
                        {
                            dtb = ClassCx.LeerCla1ImpuestosX(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                            dtbTotales = ClassCx.LeerImpuestosXTotal(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                        }                            
                    }                        
                    break;
            }

            // Each DataRow becomes one grid row. cori_idcla1 is resolved to a name by constructing
            // a claseArticulosCla1Local for every row. The field ClassCla1Loc ends up holding the
            // last row's classification.
            foreach (DataRow rw in dtb.Rows)
            {
                int idcla1 = Convert.ToInt32(rw["cori_idcla1"]);
                ClassCla1Loc = new ZalviVan.claseArticulosCla1Local(idcla1);
                string cla1 = ClassCla1Loc.Nombre;
                // The rate is shown as the text the reader returned, without numeric formatting.
                string impuesto = rw["cori_impuesto"].ToString();
                decimal subtotal = Convert.ToDecimal(rw["cori_basem1"]);
                decimal traslado = Convert.ToDecimal(rw["cori_trasladom1"]);
                decimal total = Convert.ToDecimal(rw["cori_totalm1"]);
                // A tax of zero or less shows as a blank cell. "###,##0.00" groups thousands and
                // keeps at least one integer digit, so 1234.5 gives "1,234.50" and 0.5 gives
                // "0.50", with separators taken from the current culture.
                string trs = traslado > 0 ? traslado.ToString("###,##0.00") : string.Empty;

                dgvTotales.Rows.Add(1);
                k = dgvTotales.RowCount - 1;
                dgvTotales.Rows[k].Cells["dgvc1"].Value = cla1;
                dgvTotales.Rows[k].Cells["dgvc2"].Value = impuesto;
                dgvTotales.Rows[k].Cells["dgvc3"].Value = subtotal.ToString("###,##0.00");
                dgvTotales.Rows[k].Cells["dgvc4"].Value = trs;
                dgvTotales.Rows[k].Cells["dgvc5"].Value = total.ToString("###,##0.00");
                dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;
            }

            // Spacer separating the detail rows from the TOTAL rows.
            dgvTotales.Rows.Add(1);
            k = dgvTotales.RowCount - 1;
            dgvTotales.Rows[k].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;

            // dtbTotales holds one row per tax rate. Each becomes a TOTAL row in the same columns
            // as the details, so base, tax and total line up underneath them.
            foreach (DataRow rw in dtbTotales.Rows)
            {
                string impuesto = rw["cori_impuesto"].ToString();
                decimal subtotal = Convert.ToDecimal(rw["cori_basem1"]);
                decimal traslado = Convert.ToDecimal(rw["cori_trasladom1"]);
                decimal total = Convert.ToDecimal(rw["cori_totalm1"]);
                string trs = traslado > 0 ? traslado.ToString("###,##0.00") : string.Empty;

                dgvTotales.Rows.Add(1);
                k = dgvTotales.RowCount - 1;
                dgvTotales.Rows[k].Cells["dgvc1"].Value = "TOTAL";
                dgvTotales.Rows[k].Cells["dgvc2"].Value = impuesto;
                dgvTotales.Rows[k].Cells["dgvc3"].Value = subtotal.ToString("###,##0.00");
                dgvTotales.Rows[k].Cells["dgvc4"].Value = trs;
                dgvTotales.Rows[k].Cells["dgvc5"].Value = total.ToString("###,##0.00");
                dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;
                // RowCount - 1 equals k here, so only the TOTAL row just written is coloured.
                dgvTotales.Rows[dgvTotales.RowCount - 1].DefaultCellStyle.BackColor = Color.Wheat;
            }

            // Closing spacer. It is added even when both tables are empty.
            dgvTotales.Rows.Add(1);
            k = dgvTotales.RowCount - 1;
            dgvTotales.Rows[k].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;

            this.Cursor = Cursors.Default;
        }
        #endregion

        #region CLA2IMPUESTOS
        /// <summary>
        /// Same layout as the first-classification report, with an extra second-classification
        /// column. Classification 1 is in dgvc1, classification 2 in dgvc2, then rate, base, tax
        /// and total, so all six columns hold data.
        /// </summary>
        private void MostrarCla2Impuestos()
        {
            this.Cursor = Cursors.WaitCursor;
            dgvTotales.Rows.Clear();
            dgvTotales.Visible = true;
            dgvDetalles.Visible = false;
            _TipoInformacion = "cla2impuestos";
            // The grid header uses ClassArtCla2Loc. The first header row below names both
            // classifications, taking the first one from ClassArtCla1Loc.
            dgvc1.HeaderText = ClassArtCla2Loc.Nombre + " IMPUESTOS";

            int anio = Convert.ToInt32(cbAnio.SelectedValue);
            int mes = Convert.ToInt32(cbMeses.SelectedValue);
            int idSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idTerminal = Convert.ToInt32(cbTerminales.SelectedValue);
            // Same rule as the other reports: any difference from ClassO's branch or terminal
            // switches to the branch-aware readers.
            bool Cambiar = false;
            if (idSucursal != ClassO.IdSucursal || idTerminal != ClassO.IdTerminal)
                Cambiar = true;

            dgvTotales.Rows.Add(1);
            int k = dgvTotales.RowCount - 1;
            dgvTotales.Rows[k].Cells["dgvc1"].Value = ClassArtCla1Loc.Nombre;
            dgvTotales.Rows[k].Cells["dgvc2"].Value = ClassArtCla2Loc.Nombre;
            dgvTotales.Rows[k].Cells["dgvc3"].Value = "TASA";
            dgvTotales.Rows[k].Cells["dgvc4"].Value = "UNITARIO";
            dgvTotales.Rows[k].Cells["dgvc5"].Value = "IMPUESTO";
            dgvTotales.Rows[k].Cells["dgvc6"].Value = "IMPORTE";
            dgvTotales.Rows[k].DefaultCellStyle.BackColor = Color.LightSkyBlue;

            dgvTotales.Rows.Add(1);
            k = dgvTotales.RowCount - 1;
            dgvTotales.Rows[k].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;

            DataTable dtb = new DataTable();
            DataTable dtbTotales = new DataTable();
            // Only the detail readers change to their Cla2 versions. The totals come from the same
            // LeerImpuestosXTotal/LeerImpuestosZTotal calls as the first-classification report, so
            // both reports show the same TOTAL rows for the same selection.
            switch (_TipoCorte)
            {
                case "x":
                    if (!Cambiar)
                    {
                        dtb = ClassCxLoc.LeerCla2ImpuestosX(_IdCorte);
                        dtbTotales = ClassCxLoc.LeerImpuestosXTotal(_IdCorte);
                    }
                    else
                    {
                        dtb = ClassCx.LeerCla2ImpuestosX(idSucursal, idTerminal, _IdCorte);
                        dtbTotales = ClassCx.LeerImpuestosXTotal(idSucursal, idTerminal, _IdCorte);
                    }
                    break;
                case "z":
                    if (!Cambiar)
                    {
                        dtb = ClassCzLoc.LeerCla2ImpuestosZ(_IdCorte);
                        dtbTotales = ClassCzLoc.LeerImpuestosZTotal(_IdCorte);
                    }
                    else
                    {
                        dtb = ClassCz.LeerCla2ImpuestosZ(idSucursal, idTerminal, _IdCorte);
                        dtbTotales = ClassCz.LeerImpuestosZTotal(idSucursal, idTerminal, _IdCorte);
                    }
                    break;
                // The period case again uses the X readers, by month or by date range.
                case "p":
                    if (!Cambiar)
                    {
                        if (_PorMes)
                        {
                            dtb = ClassCxLoc.LeerCla2ImpuestosX(anio, mes);
                            dtbTotales = ClassCxLoc.LeerImpuestosXTotal(anio, mes);
                        }
                        else
                        {
                            dtb = ClassCxLoc.LeerCla2ImpuestosX(dtpInicio.Value, dtpFin.Value);
                            dtbTotales = ClassCxLoc.LeerImpuestosXTotal(dtpInicio.Value, dtpFin.Value);
                        }

                    }
                    else
                    {
                        if (_PorMes)
                        {
                            dtb = ClassCx.LeerCla2ImpuestosX(idSucursal, idTerminal, anio, mes);
                            dtbTotales = ClassCx.LeerImpuestosXTotal(idSucursal, idTerminal, anio, mes);
                        }
                        else
                        {
                            dtb = ClassCx.LeerCla2ImpuestosX(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                            dtbTotales = ClassCx.LeerImpuestosXTotal(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                        }
                    }
                    break;
            }

            // Each row needs two lookups: cori_idcla1 gives the first-classification name and
            // cori_idcla2 the second. This leaves the last row's objects in ClassCla1Loc and
            // ClassCla2Loc.
            foreach (DataRow rw in dtb.Rows)
            {
                int idcla1 = Convert.ToInt32(rw["cori_idcla1"]);
                ClassCla1Loc = new ZalviVan.claseArticulosCla1Local(idcla1);
                string cla1 = ClassCla1Loc.Nombre;
                int idcla2 = Convert.ToInt32(rw["cori_idcla2"]);
                ClassCla2Loc = new ZalviVan.claseArticulosCla2Local(idcla2);
                string cla2 = ClassCla2Loc.Nombre;
                string impuesto = rw["cori_impuesto"].ToString();
                decimal subtotal = Convert.ToDecimal(rw["cori_basem1"]);
                decimal traslado = Convert.ToDecimal(rw["cori_trasladom1"]);
                decimal total = Convert.ToDecimal(rw["cori_totalm1"]);
                // Zero or negative tax shows blank, as in the other tax report.
                string trs = traslado > 0 ? traslado.ToString("###,##0.00") : string.Empty;

                dgvTotales.Rows.Add(1);
                k = dgvTotales.RowCount - 1;
                dgvTotales.Rows[k].Cells["dgvc1"].Value = cla1;
                dgvTotales.Rows[k].Cells["dgvc2"].Value = cla2;
                dgvTotales.Rows[k].Cells["dgvc3"].Value = impuesto;
                dgvTotales.Rows[k].Cells["dgvc4"].Value = subtotal.ToString("###,##0.00");
                dgvTotales.Rows[k].Cells["dgvc5"].Value = trs;
                // dgvc6 holds the total here, so no column is left blank in the detail rows.
                dgvTotales.Rows[k].Cells["dgvc6"].Value = total.ToString("###,##0.00");
            }

            dgvTotales.Rows.Add(1);
            k = dgvTotales.RowCount - 1;
            dgvTotales.Rows[k].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;

            // The TOTAL label moves to dgvc2 and dgvc1 stays empty, so the totals sit under the
            // second-classification column.
            foreach (DataRow rw in dtbTotales.Rows)
            {
                string impuesto = rw["cori_impuesto"].ToString();
                decimal subtotal = Convert.ToDecimal(rw["cori_basem1"]);
                decimal traslado = Convert.ToDecimal(rw["cori_trasladom1"]);
                decimal total = Convert.ToDecimal(rw["cori_totalm1"]);
                string trs = traslado > 0 ? traslado.ToString("###,##0.00") : string.Empty;

                dgvTotales.Rows.Add(1);
                k = dgvTotales.RowCount - 1;
                dgvTotales.Rows[k].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc2"].Value = "TOTAL";
                dgvTotales.Rows[k].Cells["dgvc3"].Value = impuesto;
                dgvTotales.Rows[k].Cells["dgvc4"].Value = subtotal.ToString("###,##0.00");
                dgvTotales.Rows[k].Cells["dgvc5"].Value = trs;
                dgvTotales.Rows[k].Cells["dgvc6"].Value = total.ToString("###,##0.00");
                dgvTotales.Rows[dgvTotales.RowCount - 1].DefaultCellStyle.BackColor = Color.Wheat;
            }

            // Closing spacer after the TOTAL rows.
            dgvTotales.Rows.Add(1);
            k = dgvTotales.RowCount - 1;
            dgvTotales.Rows[k].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;

            this.Cursor = Cursors.Default;
        }
        #endregion

        #region CLIENTES
        /// <summary>
        /// Lists each customer with a positive amount and then a grand total. Unlike the tax
        /// reports, the total is summed here from the same table rather than read from a second
        /// query. Only dgvc1 and dgvc2 carry values.
        /// </summary>
        private void MostrarClientes()
        {
            this.Cursor = Cursors.WaitCursor;
            dgvTotales.Rows.Clear();
            dgvTotales.Visible = true;
            dgvDetalles.Visible = false;
            _TipoInformacion = "clientes";
            // The column header reads "CLIENTES" while the first grid row labels the columns
            // "CLIENTE" and "TOTAL".
            dgvc1.HeaderText = "CLIENTES";

            int anio = Convert.ToInt32(cbAnio.SelectedValue);
            int mes = Convert.ToInt32(cbMeses.SelectedValue);
            int idSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idTerminal = Convert.ToInt32(cbTerminales.SelectedValue);
            // Same switch between local readers and branch-aware readers as in the tax reports.
            bool Cambiar = false;
            if (idSucursal != ClassO.IdSucursal || idTerminal != ClassO.IdTerminal)
                Cambiar = true;

            dgvTotales.Rows.Add(1);
            int k = dgvTotales.RowCount - 1;
            dgvTotales.Rows[k].Cells["dgvc1"].Value = "CLIENTE";
            dgvTotales.Rows[k].Cells["dgvc2"].Value = "TOTAL";
            dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;
            dgvTotales.Rows[k].DefaultCellStyle.BackColor = Color.LightSkyBlue;

            dgvTotales.Rows.Add(1);
            k = dgvTotales.RowCount - 1;
            dgvTotales.Rows[k].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;

            // Starts empty, so an unmatched _TipoCorte produces only the header and spacer.
            DataTable dtb = new DataTable();

            // The three cases select readers in the same way as the tax reports, but each returns
            // a single table of customer names and amounts.
            switch (_TipoCorte)
            {
                case "x":
                    if (!Cambiar)
                        dtb = ClassCxLoc.LeerClientesX(_IdCorte);
                    else
                        dtb = ClassCx.LeerClientesX(idSucursal, idTerminal, _IdCorte);
                    break;
                case "z":
                    if (!Cambiar)
                        dtb = ClassCzLoc.LeerClientesZ(_IdCorte);
                    else
                        dtb = ClassCz.LeerClientesZ(idSucursal, idTerminal, _IdCorte);
                    break;
                case "p":
                    if (!Cambiar)
                    {
                        if(_PorMes)
                            dtb = ClassCxLoc.LeerClientesX(anio, mes);
                        else
                            dtb = ClassCxLoc.LeerClientesX(dtpInicio.Value, dtpFin.Value);
                    }
                    else
                    {
                        if(_PorMes)
                            dtb = ClassCx.LeerClientesX(idSucursal, idTerminal, anio, mes);
                        else
                            dtb = ClassCx.LeerClientesX(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                    }
                    break;
            }

            // TOTAL accumulates only the amounts that get a row, so the grand total always equals
            // the sum of the visible rows.
            decimal TOTAL = 0;
            string cliente = string.Empty;
            decimal importe = 0;
            foreach(DataRow rw in dtb.Rows)
            {
                // cliente and importe are overwritten on each iteration; they are declared outside
                // the loop but used only inside it.
                cliente = rw["cor_nombrecliente"].ToString();
                importe = Convert.ToDecimal(rw["cor_importe"]);

                // Zero and negative amounts are neither shown nor summed. For amounts 100, 0, -20
                // and 50, two rows appear and TOTAL is 150.
                if (importe > 0)
                {
                    TOTAL += importe;
                    dgvTotales.Rows.Add(1);
                    k = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[k].Cells["dgvc1"].Value = cliente;
                    dgvTotales.Rows[k].Cells["dgvc2"].Value = importe.ToString("###,##0.00");
                    dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;
                }                
            }

            // The summary block (spacer, TOTAL row, spacer) is added only when something positive
            // was summed. If every amount is zero or less, the grid ends after the header and
            // spacer.
            if (TOTAL > 0)
            {
                dgvTotales.Rows.Add(1);
                k = dgvTotales.RowCount - 1;
                dgvTotales.Rows[k].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;

                dgvTotales.Rows.Add(1);
                k = dgvTotales.RowCount - 1;
                dgvTotales.Rows[k].Cells["dgvc1"].Value = "TOTAL";
                // The grand total gets a literal "$ " prefix that the detail rows lack. 150
                // displays as "$ 150.00".
                dgvTotales.Rows[k].Cells["dgvc2"].Value = TOTAL.ToString("$ ###,##0.00");
                dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;
                dgvTotales.Rows[k].DefaultCellStyle.BackColor = Color.Wheat;

                dgvTotales.Rows.Add(1);
                k = dgvTotales.RowCount - 1;
                dgvTotales.Rows[k].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;
            }                

            this.Cursor = Cursors.Default;
        }
        #endregion

        #region VENDEDORES
        /// <summary>
        /// Same procedure as the customer report, keyed on the seller name. Sellers with positive
        /// amounts are listed, then a spacer, a wheat TOTAL row and a spacer when the sum is
        /// positive.
        /// </summary>
        private void MostrarVendedores()
        {
            this.Cursor = Cursors.WaitCursor;
            dgvTotales.Rows.Clear();
            dgvTotales.Visible = true;
            dgvDetalles.Visible = false;
            _TipoInformacion = "vendedores";
            // The column header reads "VENDEDORES"; the first grid row labels the columns
            // "VENDEDOR" and "TOTAL".
            dgvc1.HeaderText = "VENDEDORES";

            int anio = Convert.ToInt32(cbAnio.SelectedValue);
            int mes = Convert.ToInt32(cbMeses.SelectedValue);
            int idSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idTerminal = Convert.ToInt32(cbTerminales.SelectedValue);
            // True when the selected branch or terminal is not ClassO's, which routes the reads
            // through ClassCx/ClassCz with both ids.
            bool Cambiar = false;
            if (idSucursal != ClassO.IdSucursal || idTerminal != ClassO.IdTerminal)
                Cambiar = true;

            dgvTotales.Rows.Add(1);
            int k = dgvTotales.RowCount - 1;
            dgvTotales.Rows[k].Cells["dgvc1"].Value = "VENDEDOR";
            dgvTotales.Rows[k].Cells["dgvc2"].Value = "TOTAL";
            dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;
            dgvTotales.Rows[k].DefaultCellStyle.BackColor = Color.LightSkyBlue;

            dgvTotales.Rows.Add(1);
            k = dgvTotales.RowCount - 1;
            dgvTotales.Rows[k].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;

            DataTable dtb = new DataTable();

            // Chooses a seller reader in the same way as the customer report: cut id for "x" and
            // "z", and month or date range for "p".
            switch (_TipoCorte)
            {
                case "x":
                    if (!Cambiar)
                        dtb = ClassCxLoc.LeerVendedoresX(_IdCorte);
                    else
                        dtb = ClassCx.LeerVendedoresX(idSucursal, idTerminal, _IdCorte);
                    break;
                case "z":
                    if (!Cambiar)
                        dtb = ClassCzLoc.LeerVendedoresZ(_IdCorte);
                    else
                        dtb = ClassCz.LeerVendedoresZ(idSucursal, idTerminal, _IdCorte);
                    break;
                case "p":
                    if (!Cambiar)
                    {
                        // The period report by month takes anio and mes. Otherwise the raw picker
                        // values are passed.
                        if (_PorMes)
                            dtb = ClassCxLoc.LeerVendedoresX(anio, mes);
                        else
                            dtb = ClassCxLoc.LeerVendedoresX(dtpInicio.Value, dtpFin.Value);
                    }
                    else
                    {
                        if (_PorMes)
                            dtb = ClassCx.LeerVendedoresX(idSucursal, idTerminal, anio, mes);
                        else
                            dtb = ClassCx.LeerVendedoresX(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                    }
                    break;
            }

            // The sum starts at zero and grows only for rows that pass the positive-amount filter.
            decimal TOTAL = 0;
            string vendedor = string.Empty;
            decimal importe = 0;
            foreach (DataRow rw in dtb.Rows)
            {
                // The seller name comes from cor_nombrevendedor and the amount from the shared
                // cor_importe column.
                vendedor = rw["cor_nombrevendedor"].ToString();
                importe = Convert.ToDecimal(rw["cor_importe"]);

                // Rows with an amount of zero or less are skipped. For amounts 80 and -10, one row
                // appears and TOTAL is 80.
                if (importe > 0)
                {
                    TOTAL += importe;
                    dgvTotales.Rows.Add(1);
                    k = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[k].Cells["dgvc1"].Value = vendedor;
                    dgvTotales.Rows[k].Cells["dgvc2"].Value = importe.ToString("###,##0.00");
                    dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;
                }                
            }

            // With no positive amounts, no TOTAL row is written at all rather than a zero total.
            if (TOTAL > 0)
            {
                dgvTotales.Rows.Add(1);
                k = dgvTotales.RowCount - 1;
                dgvTotales.Rows[k].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;

                dgvTotales.Rows.Add(1);
                k = dgvTotales.RowCount - 1;
                dgvTotales.Rows[k].Cells["dgvc1"].Value = "TOTAL";
                // Shown with a "$ " prefix. 80 becomes "$ 80.00", while the detail row shows
                // "80.00".
                dgvTotales.Rows[k].Cells["dgvc2"].Value = TOTAL.ToString("$ ###,##0.00");
                dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;
                dgvTotales.Rows[k].DefaultCellStyle.BackColor = Color.Wheat;

                dgvTotales.Rows.Add(1);
                k = dgvTotales.RowCount - 1;
                dgvTotales.Rows[k].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[k].Cells["dgvc6"].Value = string.Empty;
            }                

            // The cursor is reset only after all rows are written.
            this.Cursor = Cursors.Default;
        }
        #endregion

        #endregion
    }
}
