/*
 * Fills the dgvTotales grid with one of three summaries: amounts per cashier name, amounts per
 * payment form, or a day-by-day table of units, amount, IVA, discount and total. Each method
 * clears and shows dgvTotales, hides dgvDetalles and stores a view key in _TipoInformacion. It
 * then reads a DataTable chosen by _TipoCorte and by whether the selected branch and terminal
 * differ from ClassO's. Rows are appended in a fixed order: a title row, a blank spacer, one row
 * per data record, then spacer, TOTAL and spacer when there is something to total. The three
 * methods share the combo boxes, the date pickers and the _TipoCorte, _IdCorte and _PorMes fields,
 * which must be set before any of them runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalviVan;


namespace Versatil
{
    public partial class frmCortesDetalladoZX : Form
    {
        /// <summary>
        /// Lists each row's cor_nombrecajero with its cor_importe, skipping amounts of zero or
        /// less, and adds a TOTAL row only if the sum of the listed amounts is positive. For
        /// example, rows of 100, 0 and 50.5 produce two lines, 100.00 and 50.50, and a TOTAL of "$
        /// 150.50". If _TipoCorte is not "x", "z" or "p", dtCajeros stays the empty new table, so
        /// only the title and spacer rows appear.
        /// </summary>
        private void MostrarCajeros()
        {
            Cursor = Cursors.WaitCursor;

            //Mostrar
            dgvTotales.Rows.Clear();
            // Only one of the two grids is visible at a time; these summaries use dgvTotales.
            dgvTotales.Visible = true;
            dgvDetalles.Visible = false;

            //Variables
            _TipoInformacion = "cajeros";
            // The column header names the view, while the first grid row added below carries the
            // per-column titles.
            dgvc1.HeaderText = "CAJEROS";
            // Convert.ToInt32 turns a null SelectedValue into 0. The year and month are used only
            // by the "p" branch when _PorMes is true.
            int idAnio = Convert.ToInt32(cbAnio.SelectedValue);
            int idMes = Convert.ToInt32(cbMeses.SelectedValue);
            int idSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idTerminal = Convert.ToInt32(cbTerminales.SelectedValue);
            // Remoto is false only when both the branch and the terminal match ClassO's values.
            // The same branch with another terminal gives true, so the reads use the overloads
            // that take the ids.
            bool Remoto = idSucursal == ClassO.IdSucursal && idTerminal == ClassO.IdTerminal ? false : true;

            //Titulos
            dgvTotales.Rows.Add(1);
            // The titles are written into an ordinary row tinted LightSkyBlue, and every one of
            // the six cells is assigned text, with unused cells set to string.Empty.
            int rowIndex = dgvTotales.RowCount - 1;
            dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = "CAJERO";
            dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = "TOTAL";
            dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightSkyBlue;

            // Blank spacer row between the titles and the data.
            dgvTotales.Rows.Add(1);
            rowIndex = dgvTotales.RowCount - 1;
            dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = string.Empty;

            //Leer
            DataTable dtCajeros = new DataTable();
            // "x" and "z" read a single record by _IdCorte from the X or Z classes. "p" reads from
            // the X classes over a period: by idAnio and idMes when _PorMes is true, otherwise
            // from dtpInicio to dtpFin.
            switch (_TipoCorte)
            {
                case "x":
                    dtCajeros = (Remoto) ? ClassCx.LeerCajerosX(idSucursal, idTerminal, _IdCorte) : ClassCxLoc.LeerCajerosX(_IdCorte);
                    break;
                case "z":
                    dtCajeros = (Remoto) ? ClassCz.LeerCajerosZ(idSucursal, idTerminal, _IdCorte) : ClassCzLoc.LeerCajerosZ(_IdCorte);
                    break;
                case "p":
                    if (Remoto)
                    {
                        dtCajeros = (_PorMes) ? ClassCx.LeerCajerosX(idSucursal, idTerminal, idAnio, idMes) : ClassCx.LeerCajerosX(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                    }
                    else
                    {
                        dtCajeros = (_PorMes) ? ClassCxLoc.LeerCajerosX(idAnio, idMes) : ClassCxLoc.LeerCajerosX(dtpInicio.Value, dtpFin.Value);
                    }
                    break;
            }

            decimal Total = 0;
            string NombreCajero = string.Empty;
            decimal Importe = 0;
            foreach (DataRow dr in dtCajeros.Rows)
            {
                NombreCajero = dr["cor_nombrecajero"].ToString();
                // Each row needs a numeric cor_importe for Convert.ToDecimal to succeed.
                Importe = Convert.ToDecimal(dr["cor_importe"]);

                // Amounts of zero or below are left out of both the listing and Total. A cashier
                // at -20 neither appears nor lowers the sum.
                if (Importe > 0)
                {
                    Total = Total + Importe;

                    dgvTotales.Rows.Add(1);
                    rowIndex = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = NombreCajero;
                    // "###,##0.00" gives group separators and exactly two decimals, so 1234.5
                    // becomes "1,234.50" in a culture that uses comma grouping; data lines carry
                    // no currency sign.
                    dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = Importe.ToString("###,##0.00");
                    dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = string.Empty;
                }
            }

            // When no row had a positive amount, no total block is added and the grid keeps only
            // the title and spacer rows.
            if (Total > 0)
            {
                dgvTotales.Rows.Add(1);
                rowIndex = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = string.Empty;

                dgvTotales.Rows.Add(1);
                rowIndex = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = "TOTAL";
                // Only the grand total carries the literal "$ " prefix, for example "$ 1,234.50".
                dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = Total.ToString("$ ###,##0.00");
                dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = string.Empty;
                // The Wheat tint sets the total row apart from the LightSkyBlue title row.
                dgvTotales.Rows[rowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Wheat;

                // Trailing spacer that closes the total block.
                dgvTotales.Rows.Add(1);
                rowIndex = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = string.Empty;
            }

            // Restores the cursor that was set to WaitCursor at the start.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same layout and filtering as MostrarCajeros, but it reads the "MostrarTodas"
        /// payment-form tables and labels each line with cat_descripcioninterna. For example, forms
        /// of 200 and 0 give a single line of 200.00 and a TOTAL of "$ 200.00".
        /// </summary>
        private void MostrarFormasPago()
        {
            Cursor = Cursors.WaitCursor;

            //Mostrar
            dgvTotales.Rows.Clear();
            dgvTotales.Visible = true;
            dgvDetalles.Visible = false;

            //Variables
            _TipoInformacion = "formasdepago";
            // The view key and the header change here, so any code that reacts to _TipoInformacion
            // sees "formasdepago".
            dgvc1.HeaderText = "FORMAS DE PAGO";
            int idAnio = Convert.ToInt32(cbAnio.SelectedValue);
            int idMes = Convert.ToInt32(cbMeses.SelectedValue);
            int idSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idTerminal = Convert.ToInt32(cbTerminales.SelectedValue);
            // Same rule as in MostrarCajeros: any difference in branch or terminal makes the read
            // go through the overloads that take the ids.
            bool Remoto = idSucursal == ClassO.IdSucursal && idTerminal == ClassO.IdTerminal ? false : true;

            //Titulos
            dgvTotales.Rows.Add(1);
            int rowIndex = dgvTotales.RowCount - 1;
            dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = "FORMA";
            dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = "IMPORTE";
            dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightSkyBlue;

            dgvTotales.Rows.Add(1);
            rowIndex = dgvTotales.RowCount - 1;
            dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = string.Empty;

            //Leer
            DataTable dtFormasPago = new DataTable();
            // Source selection follows MostrarCajeros. "p" again reads only from the X classes, by
            // month or by the picker range.
            switch (_TipoCorte)
            {
                case "x":
                    dtFormasPago = (Remoto) ? ClassCx.LeerFormaPagoXMostrarTodas(idSucursal, idTerminal, _IdCorte) : ClassCxLoc.LeerFormaPagoXMostrarTodas(_IdCorte);
                    break;
                case "z":
                    dtFormasPago = (Remoto) ? ClassCz.LeerFormaPagoZMostrarTodas(idSucursal, idTerminal, _IdCorte) : ClassCzLoc.LeerFormaPagoZMostrarTodas(_IdCorte);
                    break;
                case "p":
                    if (Remoto)
                    {
                        dtFormasPago = (_PorMes) ? ClassCx.LeerFormaPagoXMostrarTodas(idSucursal, idTerminal, idAnio, idMes) : ClassCx.LeerFormaPagoXMostrarTodas(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                    }
                    else
                    {
                        dtFormasPago = (_PorMes) ? ClassCxLoc.LeerFormaPagoXMostrarTodas(idAnio, idMes) : ClassCxLoc.LeerFormaPagoXMostrarTodas(dtpInicio.Value, dtpFin.Value);
                    }
                    break;
            }

            decimal Total = 0;
            string FormaPago = string.Empty;
            decimal Importe = 0;
            foreach (DataRow dr in dtFormasPago.Rows)
            {
                FormaPago = dr["cat_descripcioninterna"].ToString();
                // corf_cantidadm1 is the only amount taken from each row, and it must be numeric
                // for Convert.ToDecimal.
                Importe = Convert.ToDecimal(dr["corf_cantidadm1"]);

                // Forms whose amount is zero or negative are neither shown nor added to Total.
                if (Importe > 0)
                {
                    Total = Total + Importe;

                    dgvTotales.Rows.Add(1);
                    rowIndex = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = FormaPago;
                    dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = Importe.ToString("###,##0.00");
                    dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = string.Empty;
                }
            }

            // The total block depends on the positive sum of listed amounts, not on how many rows
            // the table returned.
            if (Total > 0)
            {
                dgvTotales.Rows.Add(1);
                rowIndex = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = string.Empty;

                dgvTotales.Rows.Add(1);
                rowIndex = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = "TOTAL";
                // The "$ " prefix appears only on this total, matching the cashier view.
                dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = Total.ToString("$ ###,##0.00");
                dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Wheat;

                dgvTotales.Rows.Add(1);
                rowIndex = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = string.Empty;
            }

            // Restores the default cursor once the grid is filled.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lists one row per dtCortes record with its date, units, amount, IVA, discount and total,
        /// and sums all five numbers into a TOTAL row. Unlike the other two views, no record is
        /// filtered out, so zero and negative values are shown and summed. The total block depends
        /// on dtCortes having rows rather than on the sign of a sum. The IVA and discount cells are
        /// left blank when their value is not positive.
        /// </summary>
        private void MostrarResumenDiario()
        {
            Cursor = Cursors.WaitCursor;

            //Mostrar
            dgvTotales.Rows.Clear();
            dgvTotales.Visible = true;
            dgvDetalles.Visible = false;

            //Variables
            _TipoInformacion = "resumendiario";
            // Sets the view key and the column header for the daily view.
            dgvc1.HeaderText = "RESUMEN DIARIO";
            int idAnio = Convert.ToInt32(cbAnio.SelectedValue);
            int idMes = Convert.ToInt32(cbMeses.SelectedValue);
            int idSucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idTerminal = Convert.ToInt32(cbTerminales.SelectedValue);
            // Same remote test as the other views: any mismatch with ClassO's branch or terminal
            // selects the overloads that take the ids.
            bool Remoto = idSucursal == ClassO.IdSucursal && idTerminal == ClassO.IdTerminal ? false : true;

            //Titulos
            dgvTotales.Rows.Add(1);
            int rowIndex = dgvTotales.RowCount - 1;
            // This view fills all six columns, so every title cell gets text.
            dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = "FECHA";
            dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = "UNIDADES";
            dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = "IMPORTE";
            dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = "IVA";
            dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = "DESCUENTO";
            dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = "TOTAL";
            dgvTotales.Rows[rowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightSkyBlue;

            dgvTotales.Rows.Add(1);
            rowIndex = dgvTotales.RowCount - 1;
            dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = string.Empty;

            //Leer
            DataTable dtCortes = new DataTable();
            DataTable dtResumen = new DataTable();
            // Each branch makes a pair of reads from the same source, with the "p" branch choosing
            // between the month and the date range in the same way as the other views.
            switch (_TipoCorte)
            {
                case "x":
                    dtCortes = (Remoto) ? ClassCx.LeerCortesResumenDiarioX(idSucursal, idTerminal, _IdCorte) : ClassCxLoc.LeerCortesResumenDiarioX(_IdCorte);
                    dtResumen = (Remoto) ? ClassCx.LeerCortesResumenDiarioXTotal(idSucursal, idTerminal, _IdCorte) : ClassCxLoc.LeerCortesResumenDiarioXTotal(_IdCorte);
                    break;
                case "z":
                    dtCortes = (Remoto) ? ClassCz.LeerCortesResumenDiarioZ(idSucursal, idTerminal, _IdCorte) : ClassCzLoc.LeerCortesResumenDiarioZ(_IdCorte);
                    dtResumen = (Remoto) ? ClassCz.LeerCortesResumenDiarioZTotal(idSucursal, idTerminal, _IdCorte) : ClassCzLoc.LeerCortesResumenDiarioZTotal(_IdCorte);
                    break;
                case "p":
                    if (Remoto)
                    {
                        dtCortes = (_PorMes) ? ClassCx.LeerCortesResumenDiarioX(idSucursal, idTerminal, idAnio, idMes) : ClassCx.LeerCortesResumenDiarioX(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                        dtResumen = (_PorMes) ? ClassCx.LeerCortesResumenDiarioXTotal(idSucursal, idTerminal, idAnio, idMes) : ClassCx.LeerCortesResumenDiarioXTotal(idSucursal, idTerminal, dtpInicio.Value, dtpFin.Value);
                    }
                    else
                    {
                        dtCortes = (_PorMes) ? ClassCxLoc.LeerCortesResumenDiarioX(idAnio, idMes) : ClassCxLoc.LeerCortesResumenDiarioX(dtpInicio.Value, dtpFin.Value);
                        dtResumen = (_PorMes) ? ClassCxLoc.LeerCortesResumenDiarioXTotal(idAnio, idMes) : ClassCxLoc.LeerCortesResumenDiarioXTotal(dtpInicio.Value, dtpFin.Value);
                    }
                    break;
            }


            // When ClassAb.DatatableWhithRows(dtCortes) is false, nothing below runs and the grid
            // holds only the title and spacer rows.
            if (ClassAb.DatatableWhithRows(dtCortes))
            {
                decimal Total = 0;
                decimal Unidades = 0;
                decimal Importe = 0;
                decimal Iva = 0;
                decimal Descuento = 0;

                //Variables
                string Fecha = string.Empty;
                string vIva = string.Empty;
                string vDescuento = string.Empty;

                foreach (DataRow dr in dtCortes.Rows)
                {
                    // "dd/MM/yy" shows a two-digit day, month and year; the "/" is replaced by the
                    // current culture's date separator.
                    Fecha = Convert.ToDateTime(dr["cor_fecha"]).ToString("dd/MM/yy");
                    decimal UnidadesDia = Convert.ToDecimal(dr["cor_cantidadunidades"]);
                    // The amount shown under IMPORTE comes from cor_importeunitario, while TOTAL
                    // is read as-is from cor_importe and is not computed from amount, IVA and
                    // discount.
                    decimal ImporteDia = Convert.ToDecimal(dr["cor_importeunitario"]);
                    decimal IvaDia = Convert.ToDecimal(dr["cor_ivas"]);
                    decimal DescuentoDia = Convert.ToDecimal(dr["cor_descuento"]);
                    decimal TotalDia = Convert.ToDecimal(dr["cor_importe"]);

                    // Every record adds to the running sums whatever its sign, so the TOTAL row
                    // equals the column sums of all listed rows.
                    Unidades = Unidades + UnidadesDia;
                    Importe = Importe + ImporteDia;
                    Iva = Iva + IvaDia;
                    Descuento = Descuento + DescuentoDia;
                    Total = Total + TotalDia;

                    // A zero or negative daily IVA or discount shows as a blank cell but still
                    // counts: a day with IVA -5 appears empty yet lowers Iva by 5.
                    vIva = (IvaDia > 0) ? IvaDia.ToString("###,##0.00") : string.Empty;
                    vDescuento = (DescuentoDia > 0) ? DescuentoDia.ToString("###,##0.00") : string.Empty;

                    dgvTotales.Rows.Add(1);
                    rowIndex = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = Fecha;
                    // "###,##0.###" shows up to three decimals and drops trailing zeros, so 3
                    // prints as "3" and 2.5 as "2.5".
                    dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = UnidadesDia.ToString("###,##0.###");
                    dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = ImporteDia.ToString("###,##0.00");
                    dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = vIva;
                    dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = vDescuento;
                    dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = TotalDia.ToString("###,##0.00");
                }

                // Spacer between the last day and the TOTAL row, added even when there is only one
                // record.
                dgvTotales.Rows.Add(1);
                rowIndex = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = string.Empty;
                //total
                vIva = (Iva > 0) ? Iva.ToString("###,##0.00") : string.Empty;
                vDescuento = (Descuento > 0) ? Descuento.ToString("###,##0.00") : string.Empty;

                dgvTotales.Rows.Add(1);
                rowIndex = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = "TOTAL";
                dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = Unidades.ToString("###,##0.###");
                dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = Importe.ToString("###,##0.00");
                dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = vIva;
                dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = vDescuento;
                // The daily view's total has no "$ " prefix, unlike the cashier and payment-form
                // totals.
                dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = Total.ToString("###,##0.00");
                dgvTotales.Rows[rowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Wheat;

                // Trailing spacer after the TOTAL row.
                dgvTotales.Rows.Add(1);
                rowIndex = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowIndex].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowIndex].Cells["dgvc6"].Value = string.Empty;
            }

            // Restores the default cursor after the grid is built.
            Cursor = Cursors.Default;
        }
    }
}
