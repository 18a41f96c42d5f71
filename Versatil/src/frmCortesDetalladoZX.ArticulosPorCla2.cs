/*
 * Builds the articles report inside the dgvTotales grid for the cut type held in _TipoCorte. Rows
 * are grouped first by each cor_idfiltro1 key and then by each cor_idfiltro2 key under it. Each
 * group lists its articles with a positive amount, may add a "**" row that merges in related
 * package articles, and closes with a TOTAL row and a blank spacer. A GRAN TOTAL row is added at
 * the end when the overall sum is positive. Comparing the chosen branch and terminal with ClassO
 * decides whether every read goes through ClassCx/ClassCz with those ids or through
 * ClassCxLoc/ClassCzLoc without them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Versatil
{
    public partial class frmCortesDetalladoZX : Form
    {
        /// <summary>
        /// Rebuilds dgvTotales from scratch on every call. The "x" and "z" cases read by the cut id
        /// in _IdCorte. The "p" case reads by year and month or by the date pickers, as _PorMes
        /// selects. Any other _TipoCorte value leaves only the heading and spacer rows.
        /// </summary>
        private void MostrarArticulosPorCla2()
        {
            // The wait cursor stays on while all the reads and row inserts run, and is set back to
            // the default only at the very end of the method.
            Cursor = Cursors.WaitCursor;
            // Convert.ToInt32 on a null SelectedValue yields 0. The year and month are only used
            // by the "p" case when _PorMes is true.
            int _IDAnioI = Convert.ToInt32(cbAnio.SelectedValue);

            int _IDMesI = Convert.ToInt32(cbMeses.SelectedValue);

            // The branch and terminal ids feed the comparison below, and they are passed through
            // to the ClassCx and ClassCz readers.
            int _IDsucI = Convert.ToInt32(cbSucursales.SelectedValue);

            int _IDterI = Convert.ToInt32(cbTerminales.SelectedValue);

            // True when either id differs from ClassO. For example, branch 3 with terminal 2,
            // where ClassO holds branch 3 and terminal 1, gives true, so the readers that take
            // _IDsucI and _IDterI are used.
            bool IntercambioSucursales = _IDsucI != ClassO.IdSucursal || _IDterI != ClassO.IdTerminal;

            // Clearing first keeps a second call from appending a new report under the old one.
            dgvTotales.Rows.Clear();
            // Only the totals grid shows this report; the details grid is hidden so the two never
            // appear together.
            dgvTotales.Visible = true;
            dgvDetalles.Visible = false;

            // Records in a form-level field which kind of content the grid now holds.
            _TipoInformacion = "articuloscla2";

            // The column header and the first grid row both carry the titles. The first row is
            // painted LightSkyBlue so it reads as a heading.
            dgvc1.HeaderText = "ARTICULOS";
            dgvTotales.Rows.Add(1);
            int fil = dgvTotales.RowCount - 1;
            dgvTotales.Rows[fil].Cells["dgvc1"].Value = "ARTICULOS";
            dgvTotales.Rows[fil].Cells["dgvc2"].Value = "UNIDADES";
            dgvTotales.Rows[fil].Cells["dgvc3"].Value = "TOTAL";
            dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;
            dgvTotales.Rows[fil].DefaultCellStyle.BackColor = Color.LightSkyBlue;

            // An empty spacer row sits between the heading and the first group.
            dgvTotales.Rows.Add(1);
            fil = dgvTotales.RowCount - 1;
            dgvTotales.Rows[fil].Cells["dgvc1"].Value = string.Empty;
            dgvTotales.Rows[fil].Cells["dgvc2"].Value = string.Empty;
            dgvTotales.Rows[fil].Cells["dgvc3"].Value = string.Empty;
            dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
            dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
            dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;

            // These working values are overwritten for each article row. _totalGen keeps adding
            // across every group and case branch until the end of the method.
            int _cor_idarticulo = 0;
            int _cor_idsucursal = 0;
            decimal _cantidad = 0;
            string _scantidad = string.Empty;
            string _snombre = string.Empty;
            decimal _dimporte = 0;
            string _simporte = string.Empty;
            decimal _totalGen = 0;

            // Starting with empty tables means the loops simply do nothing if a case never assigns
            // them.
            DataTable dtCla1 = new DataTable();
            DataTable dtCla2 = new DataTable();
            DataTable dtArt = new DataTable();

            // Each case builds the same layout and differs only in which readers supply the rows.
            switch (_TipoCorte)
            {
                case "x":
                    // Lists the cor_idfiltro1 keys present in the cut. The local reader needs only
                    // the cut id.
                    if (IntercambioSucursales)
                        dtCla1 = ClassCx.LeerCla1XDiferentes(_IDsucI, _IDterI, _IdCorte);
                    else
                        dtCla1 = ClassCxLoc.LeerCla1XDiferentes(_IdCorte);
                    // One block of groups is produced per first-level key, in the order the reader
                    // returns them.
                    foreach (DataRow drCla1 in dtCla1.Rows)
                    {
                        int claveCla1 = Convert.ToInt32(drCla1["cor_idfiltro1"]);
                        // The form field is replaced on every pass, and only its Nombre is used,
                        // as the group label.
                        ClassCla1Loc = new ZalviVan.claseArticulosCla1Local(claveCla1);
                        string nombreCla1 = ClassCla1Loc.Nombre;

                        // The second-level keys are limited to the current claveCla1, so each pair
                        // appears under its own first-level key.
                        if (IntercambioSucursales)
                            dtCla2 = ClassCx.LeerCla2XDiferentes(_IDsucI, _IDterI, _IdCorte, claveCla1);
                        else
                            dtCla2 = ClassCxLoc.LeerCla2XDiferentes(_IdCorte, claveCla1);
                        foreach(DataRow drCla2 in dtCla2.Rows)
                        {
                            int claveCla2 = Convert.ToInt32(drCla2["cor_idfiltro2"]);
                            ClassCla2Loc = new ZalviVan.claseArticulosCla2Local(claveCla2);
                            string nombreCla2 = ClassCla2Loc.Nombre;

                            // Group heading row: column 1 shows "F | " plus the first-level name,
                            // and column 2 shows "D | " plus the second-level name.
                            dgvTotales.Rows.Add(1);
                            fil = dgvTotales.RowCount - 1;
                            dgvTotales.Rows[fil].Cells["dgvc1"].Value = $"F | {nombreCla1}";
                            dgvTotales.Rows[fil].Cells["dgvc2"].Value = $"D | {nombreCla2}";
                            dgvTotales.Rows[fil].Cells["dgvc3"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;

                            // Reset per second-level group; it feeds the TOTAL row written after
                            // the article loop.
                            decimal subtotal = 0;
                            // The articles are filtered by the cut and by both keys of the current
                            // group.
                            if (IntercambioSucursales)
                                dtArt = ClassCx.LeerArticulosXstx12(_IDsucI, _IDterI, _IdCorte, claveCla1, claveCla2);
                            else
                                dtArt = ClassCxLoc.LeerArticulosXCorCla1Cla2(_IdCorte, claveCla1, claveCla2);

                            foreach (DataRow drArt in dtArt.Rows)
                            {
                                // Every column is converted before the amount check. A null or
                                // non-numeric value in any of them throws here, not later.
                                _cor_idarticulo = Convert.ToInt32(drArt["cor_idarticulo"]);
                                _cor_idsucursal = Convert.ToInt32(drArt["cor_idsucursal"]);
                                _cantidad = Convert.ToDecimal(drArt["cor_cantidadunidades"]);
                                // "###,##0.###" shows up to three decimals and drops trailing
                                // zeros, so 1234.5 becomes "1,234.5" and 2 becomes "2". The
                                // separators follow the current culture.
                                _scantidad = _cantidad.ToString("###,##0.###");
                                _snombre = drArt["cor_nombrearticulo"].ToString();
                                _dimporte = Convert.ToDecimal(drArt["cor_importe"]);
                                // "###,##0.00" always shows two decimals, so 1234.5 becomes
                                // "1,234.50".
                                _simporte = _dimporte.ToString("###,##0.00");
                                // The article object is built from the article and branch ids with
                                // a third argument of 1. Its UmVimpre is appended to the quantity
                                // text and also to the package row.
                                ClassArtLoc = new ZalviVan.claseArticulosaLocal(_cor_idarticulo, _cor_idsucursal, 1);
                                _scantidad = $"{_scantidad} {ClassArtLoc.UmVimpre}";

                                // Rows with a zero or negative amount are dropped before any total
                                // is touched. They get neither a grid row nor a package row; for
                                // example, an amount of -50.00 adds nothing.
                                if (_dimporte <= 0) continue;

                                // Only this base amount reaches subtotal and _totalGen. Package
                                // amounts summed further down appear only in the "**" row.
                                _totalGen += _dimporte;
                                subtotal += _dimporte;
                                dgvTotales.Rows.Add(1);
                                fil = dgvTotales.RowCount - 1;
                                dgvTotales.Rows[fil].Cells["dgvc1"].Value = _snombre;
                                dgvTotales.Rows[fil].Cells["dgvc2"].Value = _scantidad;
                                dgvTotales.Rows[fil].Cells["dgvc3"].Value = _simporte;
                                dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                                dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                                dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;

                                // LeerIdPaqs on the article gives the related package ids. An
                                // empty result ends this article's work after its plain row.
                                DataTable dtArtPaqs = ClassArtLoc.LeerIdPaqs(_cor_idarticulo);
                                var conRegistros = ClassAb.DatatableWhithRows(dtArtPaqs);
                                if (!conRegistros) continue;
                                // StringConcatenar receives the table, the "art_id" column and ","
                                // as separator. The returned text is passed to the next reader as
                                // its filter.
                                string concatenada = ClassAb.StringConcatenar(dtArtPaqs, "art_id", ",");

                                // The same variable is reused to hold the movements of those
                                // package articles within the cut.
                                if (IntercambioSucursales)
                                    dtArtPaqs = ClassCx.LeerArticulosX(_IDsucI, _IDterI, _IdCorte, concatenada);
                                else
                                    dtArtPaqs = ClassCxLoc.LeerArticulosX(_IdCorte, claveCla1, claveCla2, concatenada);

                                // If none of the package articles moved in this cut, no "**" row
                                // is written.
                                var conRegistrosPaqs = ClassAb.DatatableWhithRows(dtArtPaqs);
                                if (!conRegistrosPaqs) continue;
                                // The merged figures start from the base article's own quantity
                                // and amount, so the "**" row shows the base plus its packages.
                                decimal subtotalUnidadesPaqs = _cantidad;
                                decimal subtotalImportePaqs = _dimporte;

                                foreach (DataRow drPaq in dtArtPaqs.Rows)
                                {
                                    decimal cantidadPaq = Convert.ToDecimal(drPaq["cor_cantidadunidades"]);
                                    decimal factorPaq = Convert.ToDecimal(drPaq["art_factor"]);
                                    // Package units are scaled by art_factor. A base of 10 units
                                    // plus a package row of 3 with factor 12 gives 10 + 36 = 46.
                                    subtotalUnidadesPaqs += (cantidadPaq * factorPaq);
                                    // Amounts are added without a factor. A base of 100.00 plus a
                                    // package amount of 540.00 gives 640.00.
                                    subtotalImportePaqs += Convert.ToDecimal(drPaq["cor_importe"]);
                                }

                                // The "**" prefix on the name, quantity and amount marks the
                                // merged row that follows the plain article row.
                                _scantidad = $"** {subtotalUnidadesPaqs.ToString("###,##0.###")} {ClassArtLoc.UmVimpre}";
                                _simporte = $"** {subtotalImportePaqs.ToString("###,##0.00")}";

                                dgvTotales.Rows.Add(1);
                                fil = dgvTotales.RowCount - 1;
                                dgvTotales.Rows[fil].Cells["dgvc1"].Value = $"** {_snombre}";
                                dgvTotales.Rows[fil].Cells["dgvc2"].Value = _scantidad;
                                dgvTotales.Rows[fil].Cells["dgvc3"].Value = _simporte;
                                dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                                dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                                dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;
                            }

                            // The group closes with TOTAL and the subtotal formatted as "$
                            // ###,##0.00", so 1500 shows "$ 1,500.00". It is written even when no
                            // article passed the amount check, showing "$ 0.00".
                            dgvTotales.Rows.Add(1);
                            fil = dgvTotales.RowCount - 1;
                            dgvTotales.Rows[fil].Cells["dgvc1"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc2"].Value = $"TOTAL";
                            dgvTotales.Rows[fil].Cells["dgvc3"].Value = $"{subtotal.ToString("$ ###,##0.00")}";
                            dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;

                            // A blank row separates this group from the next heading.
                            dgvTotales.Rows.Add(1);
                            fil = dgvTotales.RowCount - 1;
                            dgvTotales.Rows[fil].Cells["dgvc1"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc2"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc3"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;
                        }
                    }
                    break;
                // Same structure as "x", but the reads go through ClassCz or ClassCzLoc keyed by
                // the cut id.
                case "z":
                    if (IntercambioSucursales)
                        dtCla1 = ClassCz.LeerCla1ZDiferentes(_IDsucI, _IDterI, _IdCorte);
                    else
                        dtCla1 = ClassCzLoc.LeerCla1ZDiferentes(_IdCorte);
                    foreach (DataRow drCla1 in dtCla1.Rows)
                    {
                        // The key columns are read by the same names as in the "x" case,
                        // cor_idfiltro1 and cor_idfiltro2.
                        int claveCla1 = Convert.ToInt32(drCla1["cor_idfiltro1"]);
                        ClassCla1Loc = new ZalviVan.claseArticulosCla1Local(claveCla1);
                        string nombreCla1 = ClassCla1Loc.Nombre;

                        if (IntercambioSucursales)
                            dtCla2 = ClassCz.LeerCla2ZDiferentes(_IDsucI, _IDterI, _IdCorte, claveCla1);
                        else
                            dtCla2 = ClassCzLoc.LeerCla2ZDiferentes(_IdCorte, claveCla1);
                        foreach (DataRow drCla2 in dtCla2.Rows)
                        {
                            int claveCla2 = Convert.ToInt32(drCla2["cor_idfiltro2"]);
                            ClassCla2Loc = new ZalviVan.claseArticulosCla2Local(claveCla2);
                            string nombreCla2 = ClassCla2Loc.Nombre;

                            dgvTotales.Rows.Add(1);
                            fil = dgvTotales.RowCount - 1;
                            dgvTotales.Rows[fil].Cells["dgvc1"].Value = $"F | {nombreCla1}";
                            dgvTotales.Rows[fil].Cells["dgvc2"].Value = $"D | {nombreCla2}";
                            dgvTotales.Rows[fil].Cells["dgvc3"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;

                            // Per-group accumulator, reset for each second-level key exactly as in
                            // "x".
                            decimal subtotal = 0;
                            if (IntercambioSucursales)
                                dtArt = ClassCz.LeerArticulosZ(_IDsucI, _IDterI, _IdCorte, claveCla1, claveCla2);
                            else
                                dtArt = ClassCzLoc.LeerArticulosZ(_IdCorte, claveCla1, claveCla2);

                            foreach (DataRow drArt in dtArt.Rows)
                            {
                                _cor_idarticulo = Convert.ToInt32(drArt["cor_idarticulo"]);
                                _cor_idsucursal = Convert.ToInt32(drArt["cor_idsucursal"]);
                                _cantidad = Convert.ToDecimal(drArt["cor_cantidadunidades"]);
                                _scantidad = _cantidad.ToString("###,##0.###");
                                _snombre = drArt["cor_nombrearticulo"].ToString();
                                _dimporte = Convert.ToDecimal(drArt["cor_importe"]);
                                _simporte = _dimporte.ToString("###,##0.00");
                                ClassArtLoc = new ZalviVan.claseArticulosaLocal(_cor_idarticulo, _cor_idsucursal, 1);
                                _scantidad = $"{_scantidad} {ClassArtLoc.UmVimpre}";

                                // As in "x", non-positive amounts are skipped before the totals
                                // and before the package lookup.
                                if (_dimporte <= 0) continue;

                                _totalGen += _dimporte;
                                subtotal += _dimporte;
                                dgvTotales.Rows.Add(1);
                                fil = dgvTotales.RowCount - 1;
                                dgvTotales.Rows[fil].Cells["dgvc1"].Value = _snombre;
                                dgvTotales.Rows[fil].Cells["dgvc2"].Value = _scantidad;
                                dgvTotales.Rows[fil].Cells["dgvc3"].Value = _simporte;
                                dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                                dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                                dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;

                                // Package lookup and merge follow the same rules as in "x": units
                                // scaled by art_factor, amounts added as they are.
                                DataTable dtArtPaqs = ClassArtLoc.LeerIdPaqs(_cor_idarticulo);
                                var conRegistros = ClassAb.DatatableWhithRows(dtArtPaqs);
                                if (!conRegistros) continue;
                                string concatenada = ClassAb.StringConcatenar(dtArtPaqs, "art_id", ",");

                                // Here the overloads of LeerArticulosZ that take the concatenated
                                // ids return the package movements. Both branches pass the two
                                // group keys.
                                if (IntercambioSucursales)
                                    dtArtPaqs = ClassCz.LeerArticulosZ(_IDsucI, _IDterI, _IdCorte, claveCla1, claveCla2, concatenada);
                                else
                                    dtArtPaqs = ClassCzLoc.LeerArticulosZ(_IdCorte, claveCla1, claveCla2, concatenada);

                                var conRegistrosPaqs = ClassAb.DatatableWhithRows(dtArtPaqs);
                                if (!conRegistrosPaqs) continue;
                                decimal subtotalUnidadesPaqs = _cantidad;
                                decimal subtotalImportePaqs = _dimporte;

                                // Every returned package row adds to the merged figures, whatever
                                // the sign of its amount.
                                foreach (DataRow drPaq in dtArtPaqs.Rows)
                                {
                                    decimal cantidadPaq = Convert.ToDecimal(drPaq["cor_cantidadunidades"]);
                                    decimal factorPaq = Convert.ToDecimal(drPaq["art_factor"]);
                                    subtotalUnidadesPaqs += (cantidadPaq * factorPaq);
                                    subtotalImportePaqs += Convert.ToDecimal(drPaq["cor_importe"]);
                                }

                                _scantidad = $"** {subtotalUnidadesPaqs.ToString("###,##0.###")} {ClassArtLoc.UmVimpre}";
                                _simporte = $"** {subtotalImportePaqs.ToString("###,##0.00")}";

                                dgvTotales.Rows.Add(1);
                                fil = dgvTotales.RowCount - 1;
                                dgvTotales.Rows[fil].Cells["dgvc1"].Value = $"** {_snombre}";
                                dgvTotales.Rows[fil].Cells["dgvc2"].Value = _scantidad;
                                dgvTotales.Rows[fil].Cells["dgvc3"].Value = _simporte;
                                dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                                dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                                dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;
                            }

                            // TOTAL row for this second-level group, then a blank spacer,
                            // mirroring "x".
                            dgvTotales.Rows.Add(1);
                            fil = dgvTotales.RowCount - 1;
                            dgvTotales.Rows[fil].Cells["dgvc1"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc2"].Value = $"TOTAL";
                            dgvTotales.Rows[fil].Cells["dgvc3"].Value = $"{subtotal.ToString("$ ###,##0.00")}";
                            dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;

                            dgvTotales.Rows.Add(1);
                            fil = dgvTotales.RowCount - 1;
                            dgvTotales.Rows[fil].Cells["dgvc1"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc2"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc3"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;
                        }
                    }
                    break;
                // This case has no cut id. Rows come from a time span instead: the chosen year and
                // month when _PorMes is true, otherwise the range between dtpInicio and dtpFin.
                case "p":
                    if(IntercambioSucursales)
                    {
                        // With _PorMes the combos' year and month are used, and the date pickers
                        // are ignored.
                        if (_PorMes)
                            dtCla1 = ClassCx.LeerCla1XDiferentes(_IDsucI, _IDterI, _IDAnioI, _IDMesI);
                        else
                            dtCla1 = ClassCx.LeerCla1XDiferentes(_IDsucI, _IDterI, dtpInicio.Value, dtpFin.Value);
                    }
                    else
                    {
                        // The local readers take the same time span without the branch and
                        // terminal ids.
                        if (_PorMes)
                            dtCla1 = ClassCxLoc.LeerCla1XDiferentes(_IDAnioI, _IDMesI);
                        else
                            dtCla1 = ClassCxLoc.LeerCla1XDiferentes(dtpInicio.Value, dtpFin.Value);
                    }
                        // Group processing matches the other cases once the first-level keys are
                        // known.
                        foreach (DataRow drCla1 in dtCla1.Rows)
                    {
                        int claveCla1 = Convert.ToInt32(drCla1["cor_idfiltro1"]);
                        ClassCla1Loc = new ZalviVan.claseArticulosCla1Local(claveCla1);
                        string nombreCla1 = ClassCla1Loc.Nombre;

                        if (IntercambioSucursales)
                        {
                            // The second-level keys are limited to claveCla1 and to the same time
                            // span as the first-level read.
                            if (_PorMes)
                                dtCla2 = ClassCx.LeerCla2XDiferentes(_IDsucI, _IDterI, _IDAnioI, _IDMesI, claveCla1);
                            else
                                dtCla2 = ClassCx.LeerCla2XDiferentes(_IDsucI, _IDterI, dtpInicio.Value, dtpFin.Value, claveCla1);
                        }
                        else
                        {
                            if (_PorMes)
                                dtCla2 = ClassCxLoc.LeerCla2XDiferentes(_IDAnioI, _IDMesI, claveCla1);
                            else
                                dtCla2 = ClassCxLoc.LeerCla2XDiferentes(dtpInicio.Value, dtpFin.Value, claveCla1);
                        }
                        foreach (DataRow drCla2 in dtCla2.Rows)
                        {
                            int claveCla2 = Convert.ToInt32(drCla2["cor_idfiltro2"]);
                            ClassCla2Loc = new ZalviVan.claseArticulosCla2Local(claveCla2);
                            string nombreCla2 = ClassCla2Loc.Nombre;

                            dgvTotales.Rows.Add(1);
                            fil = dgvTotales.RowCount - 1;
                            dgvTotales.Rows[fil].Cells["dgvc1"].Value = $"F | {nombreCla1}";
                            dgvTotales.Rows[fil].Cells["dgvc2"].Value = $"D | {nombreCla2}";
                            dgvTotales.Rows[fil].Cells["dgvc3"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;

                            // Subtotal for this group over the chosen period.
                            decimal subtotal = 0;
                            if (IntercambioSucursales)
                            {
                                // Article rows for the pair of keys over the same period, picked
                                // by the same two flags as the key reads.
                                if (_PorMes)
                                    dtArt = ClassCx.LeerArticulosX(_IDsucI, _IDterI, _IDAnioI, _IDMesI, claveCla1, claveCla2);
                                else
                                    dtArt = ClassCx.LeerArticulosX(_IDsucI, _IDterI, dtpInicio.Value, dtpFin.Value, claveCla1, claveCla2);
                            }
                            else
                            {
                                if (_PorMes)
                                    dtArt = ClassCxLoc.LeerArticulosX(_IDAnioI, _IDMesI, claveCla1, claveCla2);
                                else
                                    dtArt = ClassCxLoc.LeerArticulosX(dtpInicio.Value, dtpFin.Value, claveCla1, claveCla2);
                            }

                            foreach (DataRow drArt in dtArt.Rows)
                            {
                                // Same conversion and formatting as in the other cases; the unit
                                // text again comes from ClassArtLoc.UmVimpre.
                                _cor_idarticulo = Convert.ToInt32(drArt["cor_idarticulo"]);
                                _cor_idsucursal = Convert.ToInt32(drArt["cor_idsucursal"]);
                                _cantidad = Convert.ToDecimal(drArt["cor_cantidadunidades"]);
                                _scantidad = _cantidad.ToString("###,##0.###");
                                _snombre = drArt["cor_nombrearticulo"].ToString();
                                _dimporte = Convert.ToDecimal(drArt["cor_importe"]);
                                _simporte = _dimporte.ToString("###,##0.00");
                                ClassArtLoc = new ZalviVan.claseArticulosaLocal(_cor_idarticulo, _cor_idsucursal, 1);
                                _scantidad = $"{_scantidad} {ClassArtLoc.UmVimpre}";

                                // Non-positive amounts are skipped here too, so they count toward
                                // no total.
                                if (_dimporte <= 0) continue;

                                _totalGen += _dimporte;
                                subtotal += _dimporte;
                                dgvTotales.Rows.Add(1);
                                fil = dgvTotales.RowCount - 1;
                                dgvTotales.Rows[fil].Cells["dgvc1"].Value = _snombre;
                                dgvTotales.Rows[fil].Cells["dgvc2"].Value = _scantidad;
                                dgvTotales.Rows[fil].Cells["dgvc3"].Value = _simporte;
                                dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                                dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                                dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;

                                // Related package ids come from the article object exactly as in
                                // the other cases.
                                DataTable dtArtPaqs = ClassArtLoc.LeerIdPaqs(_cor_idarticulo);
                                var conRegistros = ClassAb.DatatableWhithRows(dtArtPaqs);
                                if (!conRegistros) continue;
                                string concatenada = ClassAb.StringConcatenar(dtArtPaqs, "art_id", ",");

                                if (IntercambioSucursales)
                                {
                                    // The package movements use the same period and group keys,
                                    // plus the concatenated ids.
                                    if (_PorMes)
                                        dtArtPaqs = ClassCx.LeerArticulosX(_IDsucI, _IDterI, _IDAnioI, _IDMesI, claveCla1, claveCla2, concatenada);
                                    else
                                        dtArtPaqs = ClassCx.LeerArticulosX(_IDsucI, _IDterI, dtpInicio.Value, dtpFin.Value, claveCla1, claveCla2, concatenada);
                                }
                                else
                                {
                                    if (_PorMes)
                                        dtArtPaqs = ClassCxLoc.LeerArticulosX(_IDAnioI, _IDMesI, claveCla1, claveCla2, concatenada);
                                    else
                                        dtArtPaqs = ClassCxLoc.LeerArticulosX(dtpInicio.Value, dtpFin.Value, claveCla1, claveCla2, concatenada);
                                }

                                var conRegistrosPaqs = ClassAb.DatatableWhithRows(dtArtPaqs);
                                if (!conRegistrosPaqs) continue;
                                // Merged figures start from the base article's values, as in the
                                // other cases.
                                decimal subtotalUnidadesPaqs = _cantidad;
                                decimal subtotalImportePaqs = _dimporte;

                                // For example, a base of 4 units plus package rows of 2 × 6 and 1
                                // × 12 gives 4 + 12 + 12 = 28 units.
                                foreach (DataRow drPaq in dtArtPaqs.Rows)
                                {
                                    decimal cantidadPaq = Convert.ToDecimal(drPaq["cor_cantidadunidades"]);
                                    decimal factorPaq = Convert.ToDecimal(drPaq["art_factor"]);
                                    subtotalUnidadesPaqs += (cantidadPaq * factorPaq);
                                    subtotalImportePaqs += Convert.ToDecimal(drPaq["cor_importe"]);
                                }

                                _scantidad = $"** {subtotalUnidadesPaqs.ToString("###,##0.###")} {ClassArtLoc.UmVimpre}";
                                _simporte = $"** {subtotalImportePaqs.ToString("###,##0.00")}";

                                dgvTotales.Rows.Add(1);
                                fil = dgvTotales.RowCount - 1;
                                dgvTotales.Rows[fil].Cells["dgvc1"].Value = $"** {_snombre}";
                                dgvTotales.Rows[fil].Cells["dgvc2"].Value = _scantidad;
                                dgvTotales.Rows[fil].Cells["dgvc3"].Value = _simporte;
                                dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                                dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                                dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;
                            }
                            // TOTAL row and spacer close the group, the same as in "x" and "z".
                            dgvTotales.Rows.Add(1);
                            fil = dgvTotales.RowCount - 1;
                            dgvTotales.Rows[fil].Cells["dgvc1"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc2"].Value = $"TOTAL";
                            dgvTotales.Rows[fil].Cells["dgvc3"].Value = $"{subtotal.ToString("$ ###,##0.00")}";
                            dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;

                            dgvTotales.Rows.Add(1);
                            fil = dgvTotales.RowCount - 1;
                            dgvTotales.Rows[fil].Cells["dgvc1"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc2"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc3"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                            dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;
                        }
                    }
                    break;
            }

            // Only positive amounts are ever added, so _totalGen is zero exactly when no article
            // row was listed. In that case the grand-total block is left out.
            if (_totalGen > 0)
            {
                // A blank row precedes the grand total so it stands apart from the last group's
                // spacer.
                dgvTotales.Rows.Add(1);
                fil = dgvTotales.RowCount - 1;
                dgvTotales.Rows[fil].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[fil].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[fil].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;

                dgvTotales.Rows.Add(1);
                fil = dgvTotales.RowCount - 1;
                dgvTotales.Rows[fil].Cells["dgvc1"].Value = string.Empty;
                // "GRAN TOTAL" sits in column 2 and the sum in column 3, matching the TOTAL rows;
                // the sum is formatted as "$ ###,##0.00".
                dgvTotales.Rows[fil].Cells["dgvc2"].Value = "GRAN TOTAL";
                dgvTotales.Rows[fil].Cells["dgvc3"].Value = _totalGen.ToString("$ ###,##0.00");
                dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;
                // Wheat marks the grand-total row apart from the LightSkyBlue heading.
                dgvTotales.Rows[fil].DefaultCellStyle.BackColor = Color.Wheat;

                // A final blank row ends the report.
                dgvTotales.Rows.Add(1);
                fil = dgvTotales.RowCount - 1;
                dgvTotales.Rows[fil].Cells["dgvc1"].Value = string.Empty;
                dgvTotales.Rows[fil].Cells["dgvc2"].Value = string.Empty;
                dgvTotales.Rows[fil].Cells["dgvc3"].Value = string.Empty;
                dgvTotales.Rows[fil].Cells["dgvc4"].Value = string.Empty;
                dgvTotales.Rows[fil].Cells["dgvc5"].Value = string.Empty;
                dgvTotales.Rows[fil].Cells["dgvc6"].Value = string.Empty;
            }

            // Restores the cursor set at the start, once every row has been added.
            Cursor = Cursors.Default;
        }
    }
}
