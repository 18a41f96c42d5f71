/*
 * Builds three sales reports in the dgvTotales grid, each read from the cut selected by _TipoCorte
 * and the year, month, branch, terminal and date controls. MostrarArticulosUtilidad asks for
 * confirmation first. It then lists articles grouped by pairs of classifications, with a subtotal
 * per group and, at the end, overall sales, cost and their difference. MostrarCla1 and MostrarCla2
 * list sales amounts per first-level classification or per pair of classifications, followed by a
 * grand total. Each method clears the grid, hides dgvDetalles, stores a view key in
 * _TipoInformacion and adds rows one at a time, always writing to the row it has just appended.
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
        //------------------------------------------------------------------
        private void MostrarArticulosUtilidad()
        {
            string msj = "ESTA OPERACION PUEDE DURAR VARIOS MINUTOS" + Environment.NewLine + "DESEA CONTINUAR ?";
            // _Respuesta is cleared before the prompt so that a true answer left over from an
            // earlier dialog cannot skip the question. The check after ClassAv.Alerta continues
            // only if the alert set the field to true during the call.
            _Respuesta = false;
            ClassAv.Alerta(TipoAlerta.Dudas, "EXPORTAR", msj, this);
            // The method returns before the wait cursor is set, so cancelling leaves the cursor
            // untouched.
            if (_Respuesta == false) return;
            this.Cursor = Cursors.WaitCursor;

            // Convert.ToInt32 of a null SelectedValue gives 0, so an empty combo box yields year,
            // month or branch 0 instead of throwing.
            int anio = Convert.ToInt32(cbAnio.SelectedValue);
            int mes = Convert.ToInt32(cbMeses.SelectedValue);
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);

            // Clearing first means repeated runs replace the report instead of appending to it.
            // The grid shown before is hidden so that only this report is visible.
            dgvTotales.Rows.Clear();
            dgvTotales.Visible = true;
            dgvDetalles.Visible = false;
            // The view key and the first column caption are set before any data is read.
            _TipoInformacion = "articulosutilidad";
            dgvc1.HeaderText = "ARTICULOS UTILIDAD";

            // Caption row painted LightSkyBlue that names the five data columns. The sixth column
            // is left blank in this report.
            dgvTotales.Rows.Add(1);
            int rowdgv = dgvTotales.RowCount - 1;
            dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = "ARTICULOS";
            dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = "UM VENTA";
            dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = "PRECIO VENTA";
            dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = "COSTO";
            dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = "COSTO TOTAL";
            dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].DefaultCellStyle.BackColor = Color.LightSkyBlue;

            // The table starts empty and is filled only when _TipoCorte is "p". For any other cut
            // type the loop below does nothing, and the grid keeps only the caption row.
            DataTable dt = new DataTable();

            switch (_TipoCorte)
            {
                case "p":
                    // _PorMes chooses the source: the year and month combos, or the dtpInicio to
                    // dtpFin date range.
                    if (_PorMes == true)
                    {
                        dt = ClassCx.LeerCla2Reportesam(idsucursal, anio, mes);
                    }
                    else
                    {
                        dt = ClassCx.LeerCla2Reporte(idsucursal, dtpInicio.Value, dtpFin.Value);
                    }
                    break;
            }

            // tventa and tcosto hold the subtotal of the current group and are reset for each
            // group. tventan and tcoston add up across all groups and feed the final VENTA, COSTO
            // and UTILIDAD rows.
            int idarticulo = 0;
            string cantidadventa = string.Empty;
            string nombrearticulo = string.Empty;
            string umventa = string.Empty;
            decimal importeventa = 0;
            decimal preciocosto = 0;
            decimal tventa = 0;
            decimal tventan = 0;
            decimal tcosto = 0;
            decimal tcoston = 0;
            decimal costo = 0;

            // Each row of dt is one pair of classification ids (cor_idfiltro1, cor_idfiltro2)
            // together with their display texts.
            foreach (DataRow item in dt.Rows)
            {
                int IdFiltro1 = Convert.ToInt32(item["cor_idfiltro1"]);
                int Idfiltro2 = Convert.ToInt32(item["cor_idfiltro2"]);
                string cla1 = item["cor_cla1"].ToString();
                string cla2 = item["cor_cla2"].ToString();

                
                // Resetting the group subtotals here keeps one group's figures out of the next
                // group's SUMA row.
                tventa = 0;
                tcosto = 0;
                // Group heading row in the same blue as the caption row, with the two
                // classification texts in the first two columns.
                dgvTotales.Rows.Add(1);
                rowdgv = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = cla1;
                dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = cla2;
                dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].DefaultCellStyle.BackColor = Color.LightSkyBlue;

            
                // The article rows for this group are read with both filter ids plus the same
                // branch and period used for the groups. This means one extra query per group.
                DataTable dtcent = new DataTable();
                switch (_TipoCorte)
                {
                    case "p":
                        if (_PorMes == true)
                        {
                            dtcent = ClassCx.LeerArticulosXs12am(idsucursal, IdFiltro1, Idfiltro2, anio, mes);
                        }
                        else
                        {
                            dtcent = ClassCx.LeerArticulosX(idsucursal, IdFiltro1, Idfiltro2, dtpInicio.Value, dtpFin.Value);
                        }
                        break;
                }

                // The per-article variables are declared outside the loops and overwritten for
                // every row.
                foreach (DataRow ritem in dtcent.Rows)
                {
                    idarticulo = Convert.ToInt32(ritem["cor_idarticulo"]);
                    // The quantity is formatted with up to three decimals and the unit is appended
                    // two lines below. For example, 1234.5 with unit PZA shows as "1,234.5 PZA" in
                    // a culture that uses a comma as the group separator.
                    cantidadventa = Convert.ToDecimal(ritem["cor_cantidadunidades"]).ToString("###,##0.###");
                    nombrearticulo = ritem["cor_nombrearticulo"].ToString();
                    umventa = ritem["cor_umimpresion"].ToString();
                    importeventa = Convert.ToDecimal(ritem["cor_importe"]);
                    // cor_costo is the cost that goes into column 5 and into both cost totals.
                    costo = Convert.ToDecimal(ritem["cor_costo"]);
                    // preciocosto is looked up separately for each article and is only displayed
                    // in column 4. It never enters any total.
                    preciocosto = ClassArtLoc.LeerCostoDeArticulo(idarticulo, idsucursal);
                    cantidadventa = cantidadventa + " " + umventa;

                    // Only articles with a positive sale amount are shown and summed. A zero or
                    // negative cor_importe drops the whole row, including its cost.
                    if (importeventa > 0)
                    {
                        tventa = tventa + importeventa;
                        tcosto = tcosto + costo;

                        tventan = tventan + importeventa;
                        tcoston = tcoston + costo;

                        dgvTotales.Rows.Add(1);
                        rowdgv = dgvTotales.RowCount - 1;
                        dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = nombrearticulo;
                        dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = cantidadventa;
                        // The amounts use two fixed decimals, so 1500 becomes "1,500.00".
                        dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Format("{0:###,##0.00}", importeventa);
                        dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Format("{0:###,##0.00}", preciocosto);
                        dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Format("{0:###,##0.00}", costo);
                        dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;
                    }
                }

                // A SUMA row is added for every group, even one with no positive articles, in
                // which case it shows $ 0.00 for both sums.
                dgvTotales.Rows.Add(1);
                rowdgv = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = "SUMA:";
                dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Format("{0:$ ###,##0.00}", tventa);
                dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Format("{0:$ ###,##0.00}", tcosto);
                dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;

                // An empty row separates this group from the next heading.
                dgvTotales.Rows.Add(1);
                rowdgv = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;
            }

            // The closing block appears only when some article across all groups had a positive
            // sale. Otherwise the report ends after the last group.
            if (tventan > 0)
            {
                dgvTotales.Rows.Add(1);
                rowdgv = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;

                dgvTotales.Rows.Add(1);
                rowdgv = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = "VENTA";
                dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Format("{0:$ ###,##0.00}", tventan);
                dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = "COSTO";
                dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Format("{0:$ ###,##0.00}", tcoston);
                dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;
                // Wheat marks the summary rows, as opposed to the blue caption and heading rows.
                dgvTotales.Rows[rowdgv].DefaultCellStyle.BackColor = Color.Wheat;

                dgvTotales.Rows.Add(1);
                rowdgv = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;
                // The difference uses the accumulated cor_costo values, not preciocosto. For
                // example, sales of 1500 and cost of 1100 give UTILIDAD $ 400.00.
                decimal diferencia = tventan - tcoston;

               

                dgvTotales.Rows.Add(1);
                rowdgv = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = "UTILIDAD";
                dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Format("{0:$ ###,##0.00}", diferencia);
                dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].DefaultCellStyle.BackColor = Color.Wheat;

                dgvTotales.Rows.Add(1);
                rowdgv = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;
            }
           
            // The normal cursor is restored only on this path. The early return above never
            // changed it.
            this.Cursor = Cursors.Default;
        }
        //------------------------------------------------------------------
        private void MostrarCla1()
        {
            // There is no confirmation step here, unlike the article report.
            this.Cursor = Cursors.WaitCursor;

            dgvTotales.Rows.Clear();
            dgvTotales.Visible = true;
            dgvDetalles.Visible = false;
            _TipoInformacion = "cla1";
            // The column caption and the first heading row both take their text from
            // ClassArtCla1Loc.Nombre.
            dgvc1.HeaderText = ClassArtCla1Loc.Nombre;

            int anio = Convert.ToInt32(cbAnio.SelectedValue);
            int mes = Convert.ToInt32(cbMeses.SelectedValue);
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            bool remoto = false;

            // The read counts as remote when the selected branch or terminal differs from the one
            // held in ClassO. Remote reads go through ClassCx or ClassCz, passing branch and
            // terminal. Local reads go through ClassCxLoc or ClassCzLoc without them.
            if (idsucursal != ClassO.IdSucursal || idterminal != ClassO.IdTerminal) remoto = true;

            dgvTotales.Rows.Add(1);
            int rowdgv = dgvTotales.RowCount - 1;
            dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = ClassArtCla1Loc.Nombre;
            dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].DefaultCellStyle.BackColor = Color.LightSkyBlue;

            // A blank row separates the heading from the data rows.
            dgvTotales.Rows.Add(1);
            rowdgv = dgvTotales.RowCount - 1;
            dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;


            // For any _TipoCorte other than "x", "z" or "p" the table stays empty, and only the
            // heading and blank rows appear.
            DataTable dt = new DataTable();
            switch (_TipoCorte)
            {
                // Cut types "x" and "z" read a single cut identified by _IdCorte.
                case "x":
                    if (remoto == true) dt = ClassCx.LeerCla1X(idsucursal, idterminal, _IdCorte);
                    else dt = ClassCxLoc.LeerCla1X(_IdCorte);
                    break;
                case "z":
                    if (remoto == true) dt = ClassCz.LeerCla1Z(idsucursal, idterminal, _IdCorte);
                    else dt = ClassCzLoc.LeerCla1Z(_IdCorte);
                    break;
                // Cut type "p" reads a period, either the selected year and month or the date
                // range, through the ClassCx or ClassCxLoc overloads that take those arguments.
                case "p":
                    if (remoto == true)
                    {
                        if (_PorMes == true) dt = ClassCx.LeerCla1X(idsucursal, idterminal, anio, mes);
                        else dt = ClassCx.LeerCla1X(idsucursal, idterminal, dtpInicio.Value, dtpFin.Value);
                    }
                    else
                    {
                        if (_PorMes == true) dt = ClassCxLoc.LeerCla1X(anio, mes);
                        else dt = ClassCxLoc.LeerCla1X(dtpInicio.Value, dtpFin.Value);
                    }
                    break;
            }

            decimal tventa = 0;

            int idclasificacion = 0;
            string claname = string.Empty;
            foreach (DataRow item in dt.Rows)
            {
                // cor_idfiltro1 is resolved to a name by building a new claseArticulosCla1Local
                // for every row, whether or not the row is shown. The field ClassCla1Loc is
                // overwritten each time and ends up holding the last row's classification.
                idclasificacion = Convert.ToInt32(item["cor_idfiltro1"]);
                ClassCla1Loc = new claseArticulosCla1Local(idclasificacion);
                claname = ClassCla1Loc.Nombre;

                decimal importe = Convert.ToDecimal(item["cor_importe"]);
                // As in the article report, rows with zero or negative cor_importe are neither
                // listed nor added to the total.
                if (importe > 0)
                {
                    tventa = tventa + importe;
                    dgvTotales.Rows.Add(1);
                    rowdgv = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = claname;
                    // The amount goes in the second column, because this view has only one label
                    // column.
                    dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = string.Format("{0:###,##0.00}", importe);
                    dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Empty;
                    dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;
                }
            }

            // The total block is skipped when nothing positive was listed, which leaves just the
            // heading and blank rows.
            if (tventa > 0)
            {
                dgvTotales.Rows.Add(1);
                rowdgv = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;

                dgvTotales.Rows.Add(1);
                rowdgv = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = "TOTAL";
                dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = string.Format("{0:###,##0.00}", tventa);
                dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;
                // RowCount - 1 is the row just added, the same index as rowdgv.
                dgvTotales.Rows[dgvTotales.RowCount - 1].DefaultCellStyle.BackColor = Color.Wheat;

                dgvTotales.Rows.Add(1);
                rowdgv = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;
            }

            this.Cursor = Cursors.Default;
        }
        //------------------------------------------------------------------
        private void MostrarCla2()
        {
            // The flow matches MostrarCla1, except that each row carries two classifications and
            // the amount moves to the third column.
            this.Cursor = Cursors.WaitCursor;

            dgvTotales.Rows.Clear();
            dgvTotales.Visible = true;
            dgvDetalles.Visible = false;
            _TipoInformacion = "cla2";
            // The grid's first column caption uses the first-level name. The second-level name
            // appears only in the heading row below.
            dgvc1.HeaderText = ClassArtCla1Loc.Nombre;

            int anio = Convert.ToInt32(cbAnio.SelectedValue);
            int mes = Convert.ToInt32(cbMeses.SelectedValue);
            int idsucursal = Convert.ToInt32(cbSucursales.SelectedValue);
            int idterminal = Convert.ToInt32(cbTerminales.SelectedValue);
            bool remoto = false;

            // The remote test is the same as in MostrarCla1: any mismatch with ClassO's branch or
            // terminal sends the read to the remote class.
            if (idsucursal != ClassO.IdSucursal || idterminal != ClassO.IdTerminal) remoto = true;

            dgvTotales.Rows.Add(1);
            int rowdgv = dgvTotales.RowCount - 1;
            dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = ClassArtCla1Loc.Nombre;
            dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = ClassArtCla2Loc.Nombre;
            dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].DefaultCellStyle.BackColor = Color.LightSkyBlue;

            dgvTotales.Rows.Add(1);
            rowdgv = dgvTotales.RowCount - 1;
            dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;

            DataTable dt = new DataTable();

            // For any cut type other than "x", "z" or "p" the table stays empty.
            switch (_TipoCorte)
            {
                case "x":
                    if (remoto == true) dt = ClassCx.LeerCla2X(idsucursal, idterminal, _IdCorte);
                    else dt = ClassCxLoc.LeerCla2X(_IdCorte);
                    break;
                case "z":
                    if (remoto == true) dt = ClassCz.LeerCla2Z(idsucursal, idterminal, _IdCorte);
                    else dt = ClassCzLoc.LeerCla2Z(_IdCorte);
                    break;
                case "p":
                    if (remoto == true)
                    {
                        // The monthly reads use their own method names: LeerCla2Xstam for remote
                        // and LeerCla2XAnioMes for local. The date range reads use LeerCla2X
                        // overloads.
                        if (_PorMes == true) dt = ClassCx.LeerCla2Xstam(idsucursal, idterminal, anio, mes);
                        else dt = ClassCx.LeerCla2X(idsucursal, idterminal, dtpInicio.Value, dtpFin.Value);
                    }
                    else
                    {
                        if (_PorMes == true) dt = ClassCxLoc.LeerCla2XAnioMes(anio, mes);
                        else dt = ClassCxLoc.LeerCla2X(dtpInicio.Value, dtpFin.Value);

                    }
                    break;
            }

            decimal tventa = 0;

            int idclasificacion = 0;
            int idclasificacion2 = 0;
            string claname = string.Empty;
            string cla2name = string.Empty;
            foreach (DataRow item in dt.Rows)
            {
                // Both ids of each row are resolved to names, replacing the ClassCla1Loc and
                // ClassCla2Loc fields on every row, including rows that are then skipped.
                idclasificacion = Convert.ToInt32(item["cor_idfiltro1"]);
                ClassCla1Loc = new claseArticulosCla1Local(idclasificacion);
                claname = ClassCla1Loc.Nombre;

                idclasificacion2 = Convert.ToInt32(item["cor_idfiltro2"]);
                ClassCla2Loc = new claseArticulosCla2Local(idclasificacion2);
                cla2name = ClassCla2Loc.Nombre;

                decimal importe = Convert.ToDecimal(item["cor_importe"]);
                // Only positive amounts are listed and added to tventa.
                if (importe > 0)
                {
                    tventa = tventa + importe;
                    dgvTotales.Rows.Add(1);
                    rowdgv = dgvTotales.RowCount - 1;
                    dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = claname;
                    dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = cla2name;
                    dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Format("{0:###,##0.00}", importe);
                    dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
                    dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
                    dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;
                }
            }

            // The closing rows appear only if at least one amount was listed.
            if (tventa > 0)
            {
                dgvTotales.Rows.Add(1);
                rowdgv = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;

                dgvTotales.Rows.Add(1);
                rowdgv = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = string.Empty;
                // TOTAL sits in the second column so that the sum lines up under the amounts in
                // the third column.
                dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = "TOTAL";
                dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Format("{0:###,##0.00}", tventa);
                dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;
                dgvTotales.Rows[dgvTotales.RowCount - 1].DefaultCellStyle.BackColor = Color.Wheat;

                dgvTotales.Rows.Add(1);
                rowdgv = dgvTotales.RowCount - 1;
                dgvTotales.Rows[rowdgv].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[rowdgv].Cells["dgvc6"].Value = string.Empty;
            }

            // The wait cursor set at the start is cleared here once the grid is filled.
            this.Cursor = Cursors.Default;
        }
        //------------------------------------------------------------------
    }
}
