/*
 * Validation and row-handling helpers for a purchase form's article grid (dgvArticulos) and its
 * header controls. Most Validar* methods read grid cells or text boxes, show a ClassAv.Alerta
 * error naming the failing item, and return false. The composite validators (ValidarCalcularTotal,
 * ValidarTodo, ValidarTodoStocks, ValidarSeleccionarArticulo) chain them, so the first failure
 * stops the chain and only one alert appears. Several methods call EndEdit first so that a value
 * still being typed is committed before it is read. The rest move a row up or down, delete the
 * selected article with its detail records through ClassC.LlamarSp, restore the selection, and add
 * articles picked in a search dialog, reading a scale for weighted ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZalviVan;

namespace Versatil
{
    public partial class frmEditarCompra : Form
    {
        /// <summary>
        /// Checks that every non-empty dgvcExistencia2 cell parses as a decimal with the mexico
        /// format provider. Empty and null cells pass. The scan stops at the first bad row, alerts
        /// with that row's dgvcNombre and returns false. An empty grid returns true.
        /// </summary>
        private bool ValidarExistencias2()
        {
            // EndEdit commits the cell being edited, so its text is in Value before the loop reads
            // it.
            dgvArticulos.EndEdit();
            bool validar = true;
            for (int i = 0; i < dgvArticulos.RowCount; i++)
            {
                try
                {
                    if (dgvArticulos.Rows[i].Cells["dgvcExistencia2"].Value == null)
                    {
                        // Null cells are overwritten with an empty string. The grid itself is
                        // changed, and later reads of this cell find a string rather than null.
                        dgvArticulos.Rows[i].Cells["dgvcExistencia2"].Value = string.Empty;
                    }
                    string existe = dgvArticulos.Rows[i].Cells["dgvcExistencia2"].Value.ToString();
                    if (existe.Length > 0)
                    {
                        // The parsed value is discarded. The call exists only so that a parse or
                        // overflow exception lands in the catch below.
                        decimal z = Convert.ToDecimal(existe, mexico);
                    }
                }
                catch (Exception)
                {
                    // The alert names the article taken from dgvcNombre of the failing row.
                    string nombre = dgvArticulos.Rows[i].Cells["dgvcNombre"].Value.ToString();
                    string m = "VALIDAR EXISTENCIA: " + Environment.NewLine + nombre;
                    ClassAv.Alerta(TipoAlerta.Error, "COMPRAS", m);
                    validar = false;
                    // break leaves the for loop, so only the first invalid row is reported.
                    break;
                }
            }
            return validar;
        }
        /// <summary>
        /// Applies the same parse test as ValidarExistencias2 to the six discount columns dgvcDesc1
        /// to dgvcDesc6 of each row in turn. Here Convert.ToDecimal uses the current culture, not
        /// mexico. Empty cells pass, and null ones are set to an empty string in the grid. The
        /// first cell that fails gives an alert naming the discount number and the article, and
        /// ends the whole scan with false.
        /// </summary>
        private bool ValidarDescuento1R()
        {
            dgvArticulos.EndEdit();
            bool validar = true;
            for (int i = 0; i < dgvArticulos.RowCount; i++)
            {
                try
                {
                    if (dgvArticulos.Rows[i].Cells["dgvcDesc1"].Value == null)
                    {
                        dgvArticulos.Rows[i].Cells["dgvcDesc1"].Value = string.Empty;
                    }
                    string existe = dgvArticulos.Rows[i].Cells["dgvcDesc1"].Value.ToString();
                    if (existe.Length > 0)
                    {
                        // No format provider is passed, so the accepted decimal and group
                        // separators follow the thread's current culture.
                        decimal z = Convert.ToDecimal(existe);
                    }
                }
                catch (Exception)
                {
                    string nombre = dgvArticulos.Rows[i].Cells["dgvcNombre"].Value.ToString();
                    // The message carries the discount number, so a bad dgvcDesc3 shows "VALIDAR
                    // DESC 3" followed by the article name.
                    string m = "VALIDAR DESC 1: " + Environment.NewLine + nombre;
                    ClassAv.Alerta(TipoAlerta.Error, "COMPRAS", m);
                    validar = false;
                    break;
                }
                if (validar)
                {
                    try
                    {
                        if (dgvArticulos.Rows[i].Cells["dgvcDesc2"].Value == null)
                        {
                            dgvArticulos.Rows[i].Cells["dgvcDesc2"].Value = string.Empty;
                        }
                        string existe = dgvArticulos.Rows[i].Cells["dgvcDesc2"].Value.ToString();
                        if (existe.Length > 0)
                        {
                            decimal z = Convert.ToDecimal(existe);
                        }
                    }
                    catch (Exception)
                    {
                        string nombre = dgvArticulos.Rows[i].Cells["dgvcNombre"].Value.ToString();
                        string m = "VALIDAR DESC 2: " + Environment.NewLine + nombre;
                        ClassAv.Alerta(TipoAlerta.Error, "COMPRAS", m);
                        validar = false;
                        break;
                    }
                }
                if (validar)
                {
                    try
                    {
                        if (dgvArticulos.Rows[i].Cells["dgvcDesc3"].Value == null)
                        {
                            dgvArticulos.Rows[i].Cells["dgvcDesc3"].Value = string.Empty;
                        }
                        string existe = dgvArticulos.Rows[i].Cells["dgvcDesc3"].Value.ToString();
                        if (existe.Length > 0)
                        {
                            decimal z = Convert.ToDecimal(existe);
                        }
                    }
                    catch (Exception)
                    {
                        string nombre = dgvArticulos.Rows[i].Cells["dgvcNombre"].Value.ToString();
                        string m = "VALIDAR DESC 3: " + Environment.NewLine + nombre;
                        ClassAv.Alerta(TipoAlerta.Error, "COMPRAS", m);
                        validar = false;
                        break;
                    }
                }
                if (validar)
                {
                    try
                    {
                        if (dgvArticulos.Rows[i].Cells["dgvcDesc4"].Value == null)
                        {
                            dgvArticulos.Rows[i].Cells["dgvcDesc4"].Value = string.Empty;
                        }
                        string existe = dgvArticulos.Rows[i].Cells["dgvcDesc4"].Value.ToString();
                        if (existe.Length > 0)
                        {
                            decimal z = Convert.ToDecimal(existe);
                        }
                    }
                    catch (Exception)
                    {
                        string nombre = dgvArticulos.Rows[i].Cells["dgvcNombre"].Value.ToString();
                        string m = "VALIDAR DESC 4: " + Environment.NewLine + nombre;
                        ClassAv.Alerta(TipoAlerta.Error, "COMPRAS", m);
                        validar = false;
                        break;
                    }
                }
                if (validar)
                {
                    try
                    {
                        if (dgvArticulos.Rows[i].Cells["dgvcDesc5"].Value == null)
                        {
                            dgvArticulos.Rows[i].Cells["dgvcDesc5"].Value = string.Empty;
                        }
                        string existe = dgvArticulos.Rows[i].Cells["dgvcDesc5"].Value.ToString();
                        if (existe.Length > 0)
                        {
                            decimal z = Convert.ToDecimal(existe);
                        }
                    }
                    catch (Exception)
                    {
                        string nombre = dgvArticulos.Rows[i].Cells["dgvcNombre"].Value.ToString();
                        string m = "VALIDAR DESC 5: " + Environment.NewLine + nombre;
                        ClassAv.Alerta(TipoAlerta.Error, "COMPRAS", m);
                        validar = false;
                        break;
                    }
                }
                if (validar)
                {
                    try
                    {
                        if (dgvArticulos.Rows[i].Cells["dgvcDesc6"].Value == null)
                        {
                            dgvArticulos.Rows[i].Cells["dgvcDesc6"].Value = string.Empty;
                        }
                        string existe = dgvArticulos.Rows[i].Cells["dgvcDesc6"].Value.ToString();
                        if (existe.Length > 0)
                        {
                            decimal z = Convert.ToDecimal(existe);
                        }
                    }
                    catch (Exception)
                    {
                        string nombre = dgvArticulos.Rows[i].Cells["dgvcNombre"].Value.ToString();
                        string m = "VALIDAR DESC 6: " + Environment.NewLine + nombre;
                        ClassAv.Alerta(TipoAlerta.Error, "COMPRAS", m);
                        validar = false;
                        break;
                    }
                }
            }
            return validar;
        }
        /// <summary>
        /// Validates one row before its total is recomputed: exchange rate first, then the
        /// quantity, final cost, margin and public price of row renglon. Each check alerts on its
        /// own failure, and returning early means at most one alert per call.
        /// </summary>
        private bool ValidarCalcularTotalM1(int renglon)
        {
            bool ok = ValidarTipoDeCambio();
            if (!ok)
            {
                return false;
            }
            ok = ValidarCantidad(renglon);
            if (!ok)
            {
                return false;
            }
            ok = ValidarCostoFinal(renglon);
            if (!ok)
            {
                return false;
            }
            ok = ValidarMargen(renglon);
            if (!ok)
            {
                return false;
            }
            ok = ValidarPrecioPublico(renglon);
            if (!ok)
            {
                return false;
            }
            return ok;
        }
        /// <summary>
        /// The quantity of row renglon must come out of ClassAb.Dec0 greater than zero. dgvcNombre
        /// and dgvcCantidad must hold non-null values, because ToString is called on them directly.
        /// </summary>
        private bool ValidarCantidad(int renglon)
        {
            string nombre = dgvArticulos.Rows[renglon].Cells["dgvcNombre"].Value.ToString();
            string st = dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Value.ToString();
            decimal d = ClassAb.Dec0(st);
            bool ok = d > 0;
            if (!ok)
            {
                string m = "VALIDAR CANTIDAD: " + Environment.NewLine + nombre;
                ClassAv.Alerta(TipoAlerta.Error, "COMPRAS", m);
            }
            return ok;
        }
        /// <summary>
        /// Applies the same greater-than-zero rule to the final cost cell of row renglon.
        /// </summary>
        private bool ValidarCostoFinal(int renglon)
        {
            string nombre = dgvArticulos.Rows[renglon].Cells["dgvcNombre"].Value.ToString();
            string st = dgvArticulos.Rows[renglon].Cells["dgvcCostoFinal"].Value.ToString();
            decimal d = ClassAb.Dec0(st);
            bool ok = d > 0;
            if (!ok)
            {
                string m = "VALIDAR COSTO FINAL: " + Environment.NewLine + nombre;
                ClassAv.Alerta(TipoAlerta.Error, "COMPRAS", m);
            }
            return ok;
        }
        /// <summary>
        /// The margin only has to pass ClassAb.DecimalConvertible. Unlike quantity, final cost and
        /// price, it has no greater-than-zero test here.
        /// </summary>
        private bool ValidarMargen(int renglon)
        {
            string nombre = dgvArticulos.Rows[renglon].Cells["dgvcNombre"].Value.ToString();
            string st = dgvArticulos.Rows[renglon].Cells["dgvcMargen"].Value.ToString();
            bool ok = ClassAb.DecimalConvertible(st);
            if (!ok)
            {
                string m = "VALIDAR MARGEN: " + Environment.NewLine + nombre;
                ClassAv.Alerta(TipoAlerta.Error, "COMPRAS", m);
            }
            return ok;
        }
        /// <summary>
        /// The public price of row renglon must be greater than zero after ClassAb.Dec0.
        /// </summary>
        private bool ValidarPrecioPublico(int renglon)
        {
            string nombre = dgvArticulos.Rows[renglon].Cells["dgvcNombre"].Value.ToString();
            string st = dgvArticulos.Rows[renglon].Cells["dgvcPrecioPublico"].Value.ToString();
            decimal d = ClassAb.Dec0(st);
            bool ok = d > 0;
            if (!ok)
            {
                string m = "VALIDAR PRECIO: " + Environment.NewLine + nombre;
                ClassAv.Alerta(TipoAlerta.Error, "COMPRAS", m);
            }
            return ok;
        }
        private bool ValidarFechas()
        {
            // Comparing .Date drops the time of day. A payment date on the same calendar day as
            // the document passes; only an earlier day fails and moves focus to the payment date
            // picker.
            bool ok = dtpFechaParaPagar.Value.Date >= dtpFechaDocumento.Value.Date;
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "COMPRAS", "FECHA DE PAGO NO PERMITIDA");
                dtpFechaParaPagar.Focus();
            }
            return ok;
        }
        /// <summary>
        /// Checks every row of the grid for completeness. ok starts false, so when
        /// ClassAb.GridWhithRows reports no rows the method returns false without an alert. For
        /// each row, name, quantity, cost, content, margin and price must be non-empty. Quantity,
        /// cost, content and price must then also be greater than zero after ClassAb.Dec0; the
        /// margin only needs to be non-empty.
        /// </summary>
        private bool ValidarArticulos()
        {
            bool ok = false;
            dgvArticulos.EndEdit();
            bool existen = ClassAb.GridWhithRows(dgvArticulos, 0);
            if (existen)
            {
                for (int i = 0; i < dgvArticulos.RowCount; i++)
                {
                    // Cells are read through ClassAb.StringCelda here, while the single-row
                    // validators call Value.ToString directly.
                    string nombre = ClassAb.StringCelda(dgvArticulos.Rows[i].Cells["dgvcNombre"]);
                    string cant = ClassAb.StringCelda(dgvArticulos.Rows[i].Cells["dgvcCantidad"]);
                    string cos = ClassAb.StringCelda(dgvArticulos.Rows[i].Cells["dgvcCosto"]);
                    string cont = ClassAb.StringCelda(dgvArticulos.Rows[i].Cells["dgvcContenido"]);
                    string mar = ClassAb.StringCelda(dgvArticulos.Rows[i].Cells["dgvcMargen"]);
                    string prec = ClassAb.StringCelda(dgvArticulos.Rows[i].Cells["dgvcPrecioPublico"]);
                    ok = nombre.Length > 0 &&
                        cant.Length > 0 &&
                        cos.Length > 0 &&
                        cont.Length > 0 &&
                        mar.Length > 0 &&
                        prec.Length > 0;
                    if (ok)
                    {
                        decimal ca = ClassAb.Dec0(cant);
                        decimal co = ClassAb.Dec0(cos);
                        decimal co2 = ClassAb.Dec0(cont);
                        decimal ma = ClassAb.Dec0(mar);
                        decimal pr = ClassAb.Dec0(prec);
                        ok = ca > 0 && co > 0 && co2 > 0 && pr > 0;
                    }
                    // The first failing row alerts and breaks with ok false. If every row passes,
                    // ok keeps the true from the last row.
                    if (!ok)
                    {
                        string m = "VALIDAR ARTICULO: " + Environment.NewLine + nombre;
                        ClassAv.Alerta(TipoAlerta.Error, "COMPRAS", m);
                        break;
                    }
                }
            }
            return ok;
        }
        /// <summary>
        /// Runs the grid-wide checks used before totals are recalculated. Each step runs only if
        /// every earlier one returned true, so only the first failing validator alerts. The
        /// parameterless overloads called here are different methods from the single-row
        /// ValidarCostoFinal, ValidarMargen and ValidarPrecioPublico that take a row index.
        /// </summary>
        private bool ValidarCalcularTotal()
        {
            // An empty grid ends the chain here with false.
            bool ok = ClassAb.GridWhithRows(dgvArticulos, 0);
            if (ok)
            {
                ok = ValidarArticulos();
            }
            if (ok)
            {
                ok = ValidarCosto();
            }
            if (ok)
            {
                ok = ValidarCostoFinal();
            }
            if (ok)
            {
                ok = ValidarContenido();
            }
            if (ok)
            {
                ok = ValidarMargen();
            }
            if (ok)
            {
                ok = ValidarPrecioPublico();
            }
            if (ok)
            {
                ok = ValidarTipoDeCambio();
            }
            if (ok)
            {
                ok = ValidarDescuento1();
            }
            if (ok)
            {
                ok = ValidarDescuento2();
            }
            if (ok)
            {
                ok = ValidarDescuentoaTotal();
            }
            if (ok)
            {
                // The six per-row discount cells are checked last, after the header discounts and
                // the exchange rate.
                ok = ValidarDescuento1R();
            }
            return ok;
        }
        /// <summary>
        /// Runs a header-only subset before totals are shown: both discounts, the discount on the
        /// total and the exchange rate, with no per-row grid checks.
        /// </summary>
        private bool ValidarMostrarTotal()
        {
            bool ok = ValidarDescuento1();
            if (ok)
            {
                ok = ValidarDescuento2();
            }
            if (ok)
            {
                ok = ValidarDescuentoaTotal();
            }
            if (ok)
            {
                ok = ValidarTipoDeCambio();
            }
            return ok;
        }
        private bool ValidarTipoDeCambio()
        {
            // The exchange rate is trimmed, passed through ClassAb.Dec0 and must be at least 1. A
            // rate of exactly 1 passes and 0.5 fails.
            decimal dtc = ClassAb.Dec0(txtTipoDeCambio.Text.Trim());
            bool ok = dtc >= 1;
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "TIPO DE CAMBIO", "TIPO DE CAMBIO NO PERMITIDO");
                // On failure, focus returns to the text box with the caret after the last
                // character, so the user can keep typing.
                txtTipoDeCambio.Focus();
                txtTipoDeCambio.SelectionStart = txtTipoDeCambio.Text.Length;
            }
            return ok;
        }
        /// <summary>
        /// Runs the full validation before the purchase is accepted. It requires a selected grid
        /// cell, then supplier, series and folio, header discounts, exchange rate, dates and every
        /// article row. Costs, final costs, prices and margins follow, and the chain stops at the
        /// first false.
        /// </summary>
        private bool ValidarTodo()
        {
            bool ok = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (ok)
            {
                ok = ValidarProveedor();
            }
            if (ok)
            {
                ok = ValidarSerieFolio();
            }
            if (ok)
            {
                ok = ValidarDescuento1();
            }
            if (ok)
            {
                ok = ValidarDescuento2();
            }
            if (ok)
            {
                ok = ValidarDescuentoaTotal();
            }
            if (ok)
            {
                ok = ValidarTipoDeCambio();
            }
            if (ok)
            {
                ok = ValidarFechas();
            }
            if (ok)
            {
                ok = ValidarArticulos();
            }
            if (ok)
            {
                ok = ValidarCosto();
            }
            if (ok)
            {
                ok = ValidarCostoFinal();
            }
            if (ok)
            {
                ok = ValidarPrecioPublico();
            }
            if (ok)
            {
                ok = ValidarMargen();
            }
            if (ok)
            {
                // This last step has a side effect. The result of ClassC.NubeActualizadaNube(true)
                // is stored in claseTemporalv.NubeActualizada and also becomes the return value,
                // so the earlier checks passing is not enough for true.
                claseTemporalv.NubeActualizada = ClassC.NubeActualizadaNube(true);
                ok = claseTemporalv.NubeActualizada;
            }
            return ok;
        }
        /// <summary>
        /// Clears claseTemporalv.ListaIdsArticulos before any check, so the list is emptied even
        /// when a later check fails. Series and folio, supplier and exchange rate must then pass,
        /// in that order.
        /// </summary>
        private bool ValidarSeleccionarArticulo()
        {
            claseTemporalv.ListaIdsArticulos.Clear();
            bool ok;
            ok = ValidarSerieFolio();
            if (!ok)
            {
                return false;
            }
            ok = ValidarProveedor();
            if (!ok)
            {
                return false;
            }
            ok = ValidarTipoDeCambio();
            if (!ok)
            {
                return false;
            }
            return ok;
        }
        private bool ValidarIdCompra()
        {
            // _IdCompra must be positive. The alert asks the user to save the purchase first, and
            // focus moves to the grid.
            bool ok = _IdCompra > 0;
            if (!ok)
            {
                ClassAv.Alerta(TipoAlerta.Error, "COMPRAS", "GUARDAR COMPRA");
                dgvArticulos.Focus();
            }
            return ok;
        }
        /// <summary>
        /// Gates stock operations. It requires a selected cell, series and folio, a positive
        /// _IdCompra and complete article rows, then checks the "inventariarcompras" permission
        /// through ClassAv.Permisos.
        /// </summary>
        private bool ValidarTodoStocks()
        {
            bool ok = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (ok)
            {
                ok = ValidarSerieFolio();
            }
            if (ok)
            {
                ok = ValidarIdCompra();
            }
            if (ok)
            {
                ok = ValidarArticulos();
            }
            if (ok)
            {
                // The permission is checked last, so data errors are reported before the
                // permission result.
                ok = ClassAv.Permisos(ClassO.Permisos, "inventariarcompras");
            }
            return ok;
        }
        /// <summary>
        /// Swaps the selected row with its neighbour by clearing and rebuilding the grid. direccion
        /// is "arriba" or "abajo"; any other string does nothing. It needs at least two rows and a
        /// selected cell, and the selection ends on the same column of the moved row.
        /// </summary>
        private void MoverRenglon(string direccion)
        {
            if (dgvArticulos.RowCount > 1)
            {
                bool ok = false;
                // Only the first selected cell decides which row moves.
                int irow = dgvArticulos.SelectedCells[0].RowIndex;
                int icol = dgvArticulos.SelectedCells[0].ColumnIndex;
                int nrow = dgvArticulos.RowCount;
                int desde = 0;
                int hasta = 0;
                int posicion = 0;
                DataGridViewRow row1 = new DataGridViewRow();
                DataGridViewRow row2 = new DataGridViewRow();
                switch (direccion)
                {
                    case "arriba":
                        // Moving up from index 0 leaves ok false. Example with 4 rows and irow 2:
                        // row1 is row 2, row2 is row 1, desde is 1 and hasta is 3. Row 0 is
                        // rebuilt, rows 2 and 1 are re-added in that order, row 3 is rebuilt, and
                        // the selection goes to index 1.
                        if (irow != 0)
                        {
                            row1 = dgvArticulos.Rows[irow];
                            row2 = dgvArticulos.Rows[irow - 1];
                            desde = irow - 1;
                            hasta = irow + 1;
                            posicion = irow - 1;
                            ok = true;
                        }
                        break;
                    case "abajo":
                        // Moving down from the last row leaves ok false. Example with 4 rows and
                        // irow 1: row1 is row 2, row2 is row 1, desde is 1, hasta is 3 and
                        // posicion is 2, so the selected row ends one place lower.
                        if (irow != nrow - 1)
                        {
                            row1 = dgvArticulos.Rows[irow + 1];
                            row2 = dgvArticulos.Rows[irow];
                            desde = irow;
                            hasta = irow + 2;
                            posicion = irow + 1;
                            ok = true;
                        }
                        break;
                }
                if (ok)
                {
                    // A detached DataGridView holds a string snapshot of every row. Every listed
                    // cell of dgvArticulos must be non-null here, because ToString is called on
                    // each one before the grid is touched.
                    DataGridView dt = new DataGridView();
                    dt.Columns.Add("dgvcCodigos", string.Empty);
                    dt.Columns.Add("dgvcExistencia", string.Empty);
                    dt.Columns.Add("dgvcCantidad", string.Empty);
                    dt.Columns.Add("dgvcCosto", string.Empty);
                    dt.Columns.Add("dgvcCostoFinal", string.Empty);
                    dt.Columns.Add("dgvcImporte", string.Empty);
                    dt.Columns.Add("dgvcIVA", string.Empty);
                    dt.Columns.Add("dgvcImpuesto", string.Empty);
                    dt.Columns.Add("dgvcMargen", string.Empty);
                    dt.Columns.Add("dgvcPrecioPublico", string.Empty);
                    dt.Columns.Add("dgvcUmCompra", string.Empty);
                    dt.Columns.Add("dgvcContenido", string.Empty);
                    dt.Columns.Add("dgvcUmVenta", string.Empty);
                    dt.Columns.Add("dgvcNombre", string.Empty);
                    dt.Columns.Add("dgvcDesc1", string.Empty);
                    dt.Columns.Add("dgvcDesc2", string.Empty);
                    dt.Columns.Add("dgvcDesc3", string.Empty);
                    dt.Columns.Add("dgvcDesc4", string.Empty);
                    dt.Columns.Add("dgvcDesc5", string.Empty);
                    dt.Columns.Add("dgvcDesc6", string.Empty);
                    dt.Columns.Add("dgvcImporteDescuento", string.Empty);
                    dt.Columns.Add("dgvcIdUmCompra", string.Empty);
                    dt.Columns.Add("dgvcIdUmVenta", string.Empty);
                    dt.Columns.Add("dgvcCodigo", string.Empty);
                    dt.Columns.Add("dgvcCodigoAlterno", string.Empty);
                    dt.Columns.Add("dgvcIvaSf", string.Empty);
                    dt.Columns.Add("dgvcImpuestoSf", string.Empty);
                    dt.Columns.Add("dgvcIdArticulo", string.Empty);
                    for (int i = 0; i < nrow; i++)
                    {
                        dt.Rows.Add(new object[]
                        {
                            dgvArticulos.Rows[i].Cells["dgvcCodigos"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcExistencia"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcCantidad"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcCosto"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcCostoFinal"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcImporte"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcIVA"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcImpuesto"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcMargen"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcPrecioPublico"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcUmCompra"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcContenido"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcUmVenta"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcNombre"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcDesc1"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcDesc2"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcDesc3"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcDesc4"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcDesc5"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcDesc6"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcImporteDescuento"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcIdUmCompra"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcIdUmVenta"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcCodigo"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcCodigoAlterno"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcIvaSf"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcImpuestoSf"].Value.ToString(),
                            dgvArticulos.Rows[i].Cells["dgvcIdArticulo"].Value.ToString()
                        });
                    }
                    // From here on, only the two swapped rows are the original DataGridViewRow
                    // objects. Every other row is rebuilt from strings and then given the cell
                    // values of its original row.
                    DataGridViewRow[] originales = new DataGridViewRow[nrow];
                    // Keeping the original row objects preserves their cell values after
                    // Rows.Clear empties the grid.
                    for (int i = 0; i < nrow; i++)
                    {
                        originales[i] = dgvArticulos.Rows[i];
                    }
                    // After Clear, the two original row objects are out of the grid, and below
                    // they are added back as objects.
                    dgvArticulos.Rows.Clear();
                    // Rows before desde are rebuilt in their old positions.
                    for (int i = 0; i < desde; i++)
                    {
                        int nuevo = dgvArticulos.Rows.Add(new object[]
                        {
                             dt.Rows[i].Cells["dgvcCodigos"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcExistencia"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcCantidad"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcCosto"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcCostoFinal"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcMargen"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcImporte"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcIVA"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcImpuesto"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcPrecioPublico"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcUmCompra"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcContenido"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcUmVenta"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcNombre"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcDesc1"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcDesc2"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcDesc3"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcDesc4"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcDesc5"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcDesc6"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcImporteDescuento"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcIdUmVenta"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcIdUmCompra"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcCodigo"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcCodigoAlterno"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcIvaSf"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcImpuestoSf"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcIdArticulo"].Value.ToString()
                        });
                        // Copies each cell by column index from the original row. This covers
                        // every grid column, including ones such as dgvcIdTemp and dgvcExistencia2
                        // that the snapshot does not hold. The final values therefore do not
                        // depend on the order of the strings passed to Rows.Add.
                        for (int c = 0; c < dgvArticulos.ColumnCount; c++)
                        {
                            dgvArticulos.Rows[nuevo].Cells[c].Value = originales[i].Cells[c].Value;
                        }
                    }
                    // The two swapped rows go in as the original objects, in their new order, with
                    // row1 landing at index desde.
                    dgvArticulos.Rows.Add(row1);
                    dgvArticulos.Rows.Add(row2);
                    // Rows from hasta onward are rebuilt in their old positions.
                    for (int i = hasta; i < nrow; i++)
                    {
                        int nuevo = dgvArticulos.Rows.Add(new object[]
                        {
                             dt.Rows[i].Cells["dgvcCodigos"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcExistencia"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcCantidad"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcCosto"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcCostoFinal"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcMargen"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcImporte"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcIVA"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcImpuesto"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcPrecioPublico"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcUmCompra"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcContenido"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcUmVenta"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcNombre"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcDesc1"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcDesc2"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcDesc3"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcDesc4"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcDesc5"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcDesc6"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcImporteDescuento"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcIdUmVenta"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcIdUmCompra"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcCodigo"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcCodigoAlterno"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcIvaSf"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcImpuestoSf"].Value.ToString(),
                             dt.Rows[i].Cells["dgvcIdArticulo"].Value.ToString()
                        });
                        for (int c = 0; c < dgvArticulos.ColumnCount; c++)
                        {
                            dgvArticulos.Rows[nuevo].Cells[c].Value = originales[i].Cells[c].Value;
                        }
                    }
                    // The selection follows the moved row to posicion, in the column that was
                    // selected before.
                    dgvArticulos.ClearSelection();
                    dgvArticulos.Rows[posicion].Cells[icol].Selected = true;
                }
            }
        }
        /// <summary>
        /// Deletes the selected article. It checks series and folio, commits the edit, and requires
        /// a selected cell and valid header totals. It then sends delete statements for the row's
        /// tax, lot and lot-warehouse details in a single ClassC.LlamarSp call. The grid row is
        /// removed only if that call returns true.
        /// </summary>
        private void BorrarArticulo()
        {
            bool ok = ValidarSerieFolio();
            if (!ok)
            {
                return;
            }
            dgvArticulos.EndEdit();
            ok = ClassAb.GridWhithCellsSel(dgvArticulos, 0);
            if (!ok)
            {
                return;
            }
            ok = ValidarMostrarTotal();
            if (!ok)
            {
                return;
            }
            // The wait cursor is set only after every validation passed, and each later exit path
            // resets it.
            Cursor = Cursors.WaitCursor;
            int renglon = dgvArticulos.SelectedCells[0].RowIndex;
            // dgvcIdTemp keys all three delete statements for this row.
            int idTemp = Convert.ToInt32(dgvArticulos.Rows[renglon].Cells["dgvcIdTemp"].Value);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(ClassCompLoc.DeleteDetCompraImpuestos(idTemp));
            sb.AppendLine(ClassCompLoc.DeleteDetCompraLote(idTemp));
            sb.AppendLine(ClassCompLoc.DeleteDetCompraLoteAlma(idTemp));
            // The table argument joins both ids: for example, _idsuco 3 and _idtero 7 give
            // "compradet3t7".
            string tabla = "compradet" + _idsuco.ToString() + "t" + _idtero.ToString();
            ok = ClassC.LlamarSp(tabla, sb.ToString(), "speculum");
            // On failure the cursor is restored and the row stays in the grid.
            if (!ok)
            {
                Cursor = Cursors.Default;
                return;
            }
            // Computed before RemoveAt, while RowCount still includes the row being removed.
            bool ultimo = renglon == dgvArticulos.RowCount - 1;
            // The RowEnter handler is detached during RemoveAt, so the row change caused by the
            // removal does not run it. It is reattached immediately after.
            dgvArticulos.RowEnter -= dgvArticulos_RowEnter;
            dgvArticulos.Rows.RemoveAt(renglon);
            dgvArticulos.RowEnter += dgvArticulos_RowEnter;
            SeleccionarRow(renglon, ultimo);
            // Totals are refreshed after the selection moves, so they exclude the removed row.
            // Focus then returns to txtCodigo with the caret at the end.
            MostrarTotales();
            Cursor = Cursors.Default;
            txtCodigo.Focus();
            txtCodigo.SelectionStart = txtCodigo.Text.Length;
        }
        /// <summary>
        /// Sends the parameterless delete statements for tax, lot and lot-warehouse details to the
        /// same table name that BorrarArticulo builds from _idsuco and _idtero. Nothing in the grid
        /// is changed.
        /// </summary>
        private void BorrarTablasTemporales()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(ClassCompLoc.DeleteDetCompraImpuestos());
            sb.AppendLine(ClassCompLoc.DeleteDetCompraLote());
            sb.AppendLine(ClassCompLoc.DeleteDetCompraLoteAlma());
            string tabla = "compradet" + _idsuco.ToString() + "t" + _idtero.ToString();
            ClassC.LlamarSp(tabla, sb.ToString(), "speculum");
        }
        /// <summary>
        /// Chooses the row to select after a deletion. Removing index 4 of 5 (the last) selects the
        /// new last row, index 3. Removing index 2 of 5 selects index 1, and removing index 0
        /// selects the new index 0.
        /// </summary>
        private void SeleccionarRow(int renglon, bool ultimo)
        {
            if (ultimo)
            {
                SeleccionarRenglon();
            }
            else
            {
                renglon = renglon == 0 ? 0 : renglon - 1;
                SeleccionarRenglon(renglon);
            }
        }
        /// <summary>
        /// Scrolls so that renglon is the first displayed row, then selects its quantity cell. Any
        /// exception, such as an out-of-range index on an empty grid, is swallowed, and the
        /// selection may then be cleared or left as it was.
        /// </summary>
        private void SeleccionarRenglon(int renglon)
        {
            try
            {
                dgvArticulos.FirstDisplayedScrollingRowIndex = renglon;
                dgvArticulos.ClearSelection();
                dgvArticulos.Rows[renglon].Cells["dgvcCantidad"].Selected = true;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Does the same for the last row. On an empty grid ireng is -1, and the resulting
        /// exception is swallowed.
        /// </summary>
        private void SeleccionarRenglon()
        {
            try
            {
                int ireng = dgvArticulos.RowCount - 1;
                dgvArticulos.FirstDisplayedScrollingRowIndex = ireng;
                dgvArticulos.ClearSelection();
                dgvArticulos.Rows[ireng].Cells["dgvcCantidad"].Selected = true;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opens the article search dialog with Texto as the search text, but only when
        /// _idproveedormaster is positive and the exchange rate passes.
        /// claseTemporalv.ListaIdsArticulos is cleared before the dialog and read after it closes.
        /// An empty list adds nothing; otherwise the ids go to ArticuloEncontrado.
        /// </summary>
        private void BuscarArticulosManual(string Texto)
        {
            bool ok = _idproveedormaster > 0;
            if (!ok)
            {
                return;
            }
            ok = ValidarTipoDeCambio();
            if (!ok)
            {
                return;
            }
            claseTemporalv.ListaIdsArticulos.Clear();
            using (frmArticulos f = new frmArticulos())
            {
                f._Seleccionar = true;
                f._SeleccionarStr = "ENVIAR\u00A0A\u00A0COMPRA";
                f._BuscarAutomatico = true;
                f._Texto = Texto;
                // ShowDialog blocks until the dialog closes, and the using block disposes it
                // before the list is read.
                f.ShowDialog();
            }
            // txtCodigo is cleared whether or not anything was chosen.
            txtCodigo.Clear();
            if (claseTemporalv.ListaIdsArticulos.Count <= 0)
            {
                return;
            }
            ArticuloEncontrado(claseTemporalv.ListaIdsArticulos);
            SetFocus();
        }
        /// <summary>
        /// Adds the given article ids to the grid and recalculates. A single id may be a weighted
        /// article read from a scale; with several ids, each gets quantity "1" and no scale
        /// reading. Row totals use CalcularTotalesTempMaster on the last grid index, which relies
        /// on IngresarDetalleNormal appending at the end.
        /// </summary>
        private void ArticuloEncontrado(List<int> ListaIdsArticulos)
        {
            Cursor = Cursors.WaitCursor;
            switch (ListaIdsArticulos.Count)
            {
                // An empty list adds no row, but totals are still refreshed and focus reset below.
                case 0:
                    break;
                case 1:
                    ClassAtriLoc = new claseArticulosAtributosLocal(ListaIdsArticulos[0]);
                    // A weighted article is weighed when a scale is configured (_idbascula > 0).
                    // Without a scale it gets "1.000"; any other article gets "1".
                    bool pesado = ClassAtriLoc.Atributos.Contains("pesado");
                    if (pesado)
                    {
                        if (_idbascula > 0)
                        {
                            decimal peso = default(decimal);
                            try
                            {
                                // The port is read at most twice: a first reading of 0 triggers
                                // one retry. Exceptions from opening or reading are swallowed and
                                // leave peso at 0.
                                _puertoserial.Open();
                                peso = RecibirPeso(ListaIdsArticulos[0]);
                                if (peso == 0)
                                {
                                    peso = RecibirPeso(ListaIdsArticulos[0]);
                                }
                            }
                            catch (Exception)
                            {
                            }
                            // Only a weight that is still 0 adds the row here, with quantity
                            // "1.000"; a non-zero weight skips this insert.
                            if (peso == 0)
                            {
                                IngresarDetalleNormal(ListaIdsArticulos[0], "1.000");
                            }
                            // Closing has its own try, so a close failure, even on a port that
                            // never opened, does not stop the method.
                            try
                            {
                                _puertoserial.Close();
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            IngresarDetalleNormal(ListaIdsArticulos[0], "1.000");
                        }
                    }
                    else
                    {
                        IngresarDetalleNormal(ListaIdsArticulos[0], "1");
                    }
                    // Totals are calculated for the last row, the one just added.
                    int idx = dgvArticulos.RowCount - 1;
                    CalcularTotalesTempMaster(idx, false);
                    break;
                default:
                    // Each id gets its own row and its own totals pass, in list order.
                    foreach (int idart in ListaIdsArticulos)
                    {
                        IngresarDetalleNormal(idart, "1");
                        int indice = dgvArticulos.RowCount - 1;
                        CalcularTotalesTempMaster(indice, false);
                    }
                    break;
            }
            // Overall totals are refreshed once after all rows, then focus returns to an empty
            // txtCodigo.
            MostrarTotales();
            txtCodigo.Clear();
            txtCodigo.Focus();
            Cursor = Cursors.Default;
        }
    }
}
