/*
 * Fills the quotation detail grid from an Excel workbook, and lets the user edit one existing
 * detail line through a modal dialog. SeleccionarExcel reads the first worksheet row by row and
 * looks each article up by the code in column 2. For each row it derives a margin, appends a grid
 * row and recalculates the row and document totals. ModificarDetalle loads the temporary detail
 * record behind the selected row and passes its values to frmArticuloLibreCotizacion. When
 * claseTemporalv reports the dialog was accepted, it writes the new values back and recalculates.
 * Both methods clear _ModificarGrid while they work and set it back to true at the end.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Versatil
{
    public partial class frmEditarCotizacionOLD : Form
    {
        #region Excel
        /// <summary>
        /// Nothing happens when the dialog is cancelled; the grid, the cursor and _ModificarGrid
        /// stay as they were.
        /// </summary>
        private void SeleccionarExcel()
        {
            OpenFileDialog fileClass = new OpenFileDialog();
            fileClass.DefaultExt = "*.xls";
            fileClass.FileName = "*.xls";
            fileClass.Filter = "XLS|*.xls|XLSX|*.xlsx";

            DialogResult dlRes = fileClass.ShowDialog();
            if (dlRes.Equals(DialogResult.OK))
            {
                // Cleared before any row is added. The finally block sets it back to true even if
                // a row throws.
                _ModificarGrid = false;

                Cursor = Cursors.WaitCursor;

                string ruta = fileClass.FileName;

                // Starts a separate Excel instance. The finally block releases the range, the
                // sheet, the workbook and then the application, in that order.
                Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook excelBook = excelApp.Workbooks.Open(ruta, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // Excel interop collections are 1-based, so this is the first worksheet; any other
                // sheets are ignored.
                Microsoft.Office.Interop.Excel._Worksheet excelSheet = excelBook.Sheets[1];
                // Cells[ren, col] below is relative to the top-left corner of UsedRange, so the
                // column layout only holds when the used data starts in column A.
                Microsoft.Office.Interop.Excel.Range excelRange = excelSheet.UsedRange;
                try
                {

                // Row 1 is skipped as a header. A sheet with 5 used rows yields 4 grid rows (rows
                // 2 to 5), and a header-only sheet adds none.
                int filas = excelRange.Rows.Count;
                int columnas = excelRange.Columns.Count;
                // The branch is read once and used for every article lookup in the import.
                int idSucursal = Convert.ToInt32(cbSucursales.SelectedValue);

                // Se comienza en 2 respetando el formato de excel
                for (int ren = 2; ren <= filas; ren++)
                {
                    // Each row starts from these defaults, so a cell that can't be read keeps
                    // them: a blank or non-numeric quantity or price stays zero.
                    int idArticulo = 0;
                    string CodigoLeido = string.Empty;
                    string CantidadLeidaString = string.Empty;
                    decimal cantidadLeida = decimal.Zero;
                    decimal precioLeido = decimal.Zero;
                    decimal margen = decimal.Zero;
                    string codigoMostrar = string.Empty;

                    // Codigo - Columna 1
                    try
                    {
                        // Value2 is null for an empty cell, so ToString throws and the empty catch
                        // keeps the default. The next three cells are read the same way.
                        CodigoLeido = excelRange.Cells[ren, 1].Value2.ToString().ToUpper().ToString();
                    }
                    catch (Exception)
                    {
                    }

                    // Código alterno - Columna 2
                    try
                    {
                        // Column 2 holds the upper-cased alternate code that is used below to find
                        // the article.
                        CantidadLeidaString = excelRange.Cells[ren, 2].Value2.ToString().ToUpper().ToString();
                    }
                    catch (Exception)
                    {
                    }

                    // Cantidad - Columna 3
                    try
                    {
                        cantidadLeida = Convert.ToDecimal(excelRange.Cells[ren, 3].Value2.ToString());
                    }
                    catch (Exception)
                    {
                    }

                    // Precio - Columna 4
                    try
                    {
                        // The price is rounded to 2 decimals before any margin is derived from it.
                        precioLeido = Math.Round(Convert.ToDecimal(excelRange.Cells[ren, 4].Value2.ToString()), 2);
                    }
                    catch (Exception)
                    {
                    }

                    // Obtener el idArticulo por el código alterno de la columna 2
                    idArticulo = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(CantidadLeidaString);

                    // Leer artículo
                    ClassArtLoc = new ZalviVan.claseArticulosaLocal(idArticulo, idSucursal, 1);

                    // Verificar si tiene claven alterna el códigoMostrar tomará ese dato
                    codigoMostrar = ClassArtLoc.CodigoAlterno;

                    // Texto para poner en grid
                    if (codigoMostrar.Length > 0)
                    {
                        // ClassArtLoc now holds the article found for this row. Its alternate code
                        // goes on the first line and its main code on the second.
                        codigoMostrar = $"{codigoMostrar}{Environment.NewLine}{ClassArtLoc.Codigo}";
                    }
                    else
                    {
                        codigoMostrar = ClassArtLoc.Codigo;
                    }

                    // 05/Feb/2019 Verificar si hay un precio leido en el excel y calcular el margen con ese precio
                    if (idArticulo > 0 & cantidadLeida > decimal.Zero & precioLeido > decimal.Zero & ClassArtLoc.CostoUnidadM1 != decimal.Zero)
                    {
                        // The margin is a percentage over unit cost. A price of 150 over a cost of
                        // 120 gives 1.25; (1.25 - 1) * 100 = 25, truncated to 4 decimals. The
                        // nonzero-cost check rules out dividing by zero.
                        margen = precioLeido / ClassArtLoc.CostoUnidadM1;

                        margen = ClassAb.DecTruncate((margen - 1) * 100, 4);
                    }
                    else if (idArticulo > 0 & cantidadLeida > decimal.Zero)
                    {
                        // Without a positive price, the article's stored margin is used. If
                        // idArticulo is not positive or the quantity is zero, the margin stays 0.
                        margen = ClassArtLoc.Margen;
                    }

                    // Poner en el dataGrid
                    dgvDetalle.Rows.Add(1);

                    // Every data row of the sheet produces a grid row, including rows whose
                    // idArticulo is not positive.
                    int rowNew = dgvDetalle.RowCount - 1;

                    // Prices, amounts, discounts and taxes start at zero before the row
                    // calculations below run.
                    dgvDetalle.Rows[rowNew].Cells["dgvcExistencia"].Value = 0;
                    dgvDetalle.Rows[rowNew].Cells["dgvcCantidad"].Value = cantidadLeida;
                    dgvDetalle.Rows[rowNew].Cells["dgvcUM"].Value = ClassArtLoc.UmVimpre;
                    dgvDetalle.Rows[rowNew].Cells["dgvcExistencia2"].Value = 0;
                    dgvDetalle.Rows[rowNew].Cells["dgvcCantidad2"].Value = 0;
                    dgvDetalle.Rows[rowNew].Cells["dgvcUM2"].Value = ClassArtLoc.UmVimpre2;
                    dgvDetalle.Rows[rowNew].Cells["dgvcCodigoMostrar"].Value = codigoMostrar;
                    dgvDetalle.Rows[rowNew].Cells["dgvcClaveProdSer"].Value = ClassArtLoc.CatClaveProdServ;
                    dgvDetalle.Rows[rowNew].Cells["dgvcDescripcion"].Value = ClassArtLoc.Nombre;

                    dgvDetalle.Rows[rowNew].Cells["dgvcPrecioUnitario"].Value = 0;
                    dgvDetalle.Rows[rowNew].Cells["dgvcImporteUnitario"].Value = 0;

                    dgvDetalle.Rows[rowNew].Cells["dgvcCostoM1"].Value = ClassArtLoc.CostoUnidadM1;
                    dgvDetalle.Rows[rowNew].Cells["dgvcCostoM2"].Value = 0;
                    // 05/Feb/2019 Se cambio esto anteriormente estaba en cero
                    dgvDetalle.Rows[rowNew].Cells["dgvcMargen"].Value = margen;

                    // De aqui son los ocultos para los calculos quedan en cero
                    dgvDetalle.Rows[rowNew].Cells["dgvcPrecioSFM1"].Value = 0;
                    dgvDetalle.Rows[rowNew].Cells["dgvcImporteSFM1"].Value = 0;
                    dgvDetalle.Rows[rowNew].Cells["dgvcPrecioUnitarioSFM1"].Value = 0;
                    dgvDetalle.Rows[rowNew].Cells["dgvcImporteUnitarioSFM1"].Value = 0;

                    dgvDetalle.Rows[rowNew].Cells["dgvcDescuentoImporteM1"].Value = 0;
                    dgvDetalle.Rows[rowNew].Cells["dgvcIvasM1"].Value = 0;
                    dgvDetalle.Rows[rowNew].Cells["dgvcIepsM1"].Value = 0;

                    dgvDetalle.Rows[rowNew].Cells["dgvcPrecioSFM2"].Value = 0;
                    dgvDetalle.Rows[rowNew].Cells["dgvcImporteSFM2"].Value = 0;
                    dgvDetalle.Rows[rowNew].Cells["dgvcPrecioUnitarioSFM2"].Value = 0;
                    dgvDetalle.Rows[rowNew].Cells["dgvcImporteUnitarioSFM2"].Value = 0;

                    dgvDetalle.Rows[rowNew].Cells["dgvcDescuentoImporteM2"].Value = 0;
                    dgvDetalle.Rows[rowNew].Cells["dgvcIvasM2"].Value = 0;
                    dgvDetalle.Rows[rowNew].Cells["dgvcIepsM2"].Value = 0;

                    dgvDetalle.Rows[rowNew].Cells["dgvcIdArticulo"].Value = idArticulo;
                    // Every imported row gets price scale id 1.
                    dgvDetalle.Rows[rowNew].Cells["dgvcIdEscalaPrecio"].Value = 1;

                    int iRow = dgvDetalle.RowCount - 1;
                    // Scrolls to and selects the new last row, so the grid follows the import as
                    // it goes.
                    dgvDetalle.FirstDisplayedScrollingRowIndex = iRow;
                    dgvDetalle.Rows[iRow].Selected = true;

                    // Row totals, document totals, the display and the stock check all run again
                    // after each appended row, so the work grows with the row count.
                    CalcularTotalRenglonM1(iRow);
                    CalcularTotalRenglonM2(iRow);
                    CalcularTotales();
                    MostrarCaptura();
                    ValidarExistencias(true);
                }

                }
                finally
                {
                // Collecting and waiting for finalizers first clears the COM wrappers left by the
                // Cells and Value2 calls, which have no variable to release.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                if (Marshal.IsComObject(excelRange)) Marshal.ReleaseComObject(excelRange);
                if (Marshal.IsComObject(excelSheet)) Marshal.ReleaseComObject(excelSheet);
                // The workbook is closed before its wrapper is released, and Excel is quit only
                // after that.
                excelBook.Close(Type.Missing, Type.Missing, Type.Missing);
                if (Marshal.IsComObject(excelBook)) Marshal.ReleaseComObject(excelBook);
                excelApp.Quit();
                if (Marshal.IsComObject(excelApp)) Marshal.ReleaseComObject(excelApp);

                // Setting the flag here restores it even when a row fails during the import.
                _ModificarGrid = true;

                dgvDetalle.Focus();

                Cursor = Cursors.Default;
                }
            }
        }
        #endregion

        #region Formats
        /// <summary>
        /// Edits the detail line behind the first selected cell. With no selection, the method only
        /// toggles the flag and refocuses the grid.
        /// </summary>
        private void ModificarDetalle()
        {
            _ModificarGrid = false;

            bool iAny = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (iAny)
            {
                // Leer variables de sesión
                int newIdSucursal = Convert.ToInt32(cbSucursales.SelectedValue);

                // When several cells are selected, only the row of SelectedCells[0] is edited.
                int iRow = dgvDetalle.SelectedCells[0].RowIndex;
                // The hidden dgvcIdTemp column links the grid row to its record in the temporary
                // quotation detail.
                int idTemp = Convert.ToInt32(dgvDetalle.Rows[iRow].Cells["dgvcIdTemp"].Value);

                // Leer listado a modificar
                DataTable dtCotDet = ClassCotTempLoc.LeerCotDet(idTemp);

                // Expects LeerCotDet to return at least one row, and reads only the first.
                int idArticulo = Convert.ToInt32(dtCotDet.Rows[0]["cdt_idarticulo"]);
                string descripcion = dtCotDet.Rows[0]["cdt_descripcion"].ToString();
                // Quantities and the margin are parsed with the mexico culture; the costs below
                // use the current culture.
                decimal cantidad = Convert.ToDecimal(dtCotDet.Rows[0]["cdt_cantidad"], mexico);
                decimal cantidad2 = Convert.ToDecimal(dtCotDet.Rows[0]["cdt_cantidad2"], mexico);
                decimal margen = Convert.ToDecimal(dtCotDet.Rows[0]["cdt_margen"], mexico);

                // Revisar la moneda con la que se edito el precio del datagrid.
                string precioMonedaActual = string.Empty;
                decimal costoMonedaActual = decimal.Zero;

                // Record de moneda del datagrid(local)
                if (_IdMoneda == ClassM1Loc.IdMoneda)
                {
                    // If the document currency is the M1 currency, the M1 columns are used;
                    // otherwise the M2 ones. The dialog therefore gets the cost in the currency
                    // being edited.
                    precioMonedaActual = dtCotDet.Rows[0]["cdt_preciom1"].ToString();
                    costoMonedaActual = Convert.ToDecimal(dtCotDet.Rows[0]["cdt_costom1"]);
                }
                else
                {
                    precioMonedaActual = dtCotDet.Rows[0]["cdt_preciom2"].ToString();
                    costoMonedaActual = Convert.ToDecimal(dtCotDet.Rows[0]["cdt_costom2"]);
                }

                // Abre Captura
                using (frmArticuloLibreCotizacion mpform = new frmArticuloLibreCotizacion())
                {
                    mpform._IdArticulo = idArticulo;
                    mpform._IdSucursal = newIdSucursal;
                    mpform._Cantidad = cantidad;
                    mpform._Cantidad2 = cantidad2;
                    mpform._Descripcion = descripcion;
                    mpform._Costo = costoMonedaActual;
                    mpform._Margen = margen;
                    mpform._Moneda = _Moneda;
                    mpform._TipoCambio = _TipoCambio.ToString();
                    // The dialog is modal, and the using block disposes it when it closes. Its
                    // result is therefore read from claseTemporalv, not from the form.
                    mpform.ShowDialog();
                }

                // When IngresarDetalle is false, the stored record is left unchanged.
                if (claseTemporalv.IngresarDetalle)
                {
                    // The margin written back is MargenEscala, and the description from the dialog
                    // replaces the stored one.
                    decimal nCantidad = Convert.ToDecimal(claseTemporalv.Cantidad);
                    decimal nCantidad2 = Convert.ToDecimal(claseTemporalv.Cantidad2);

                    // Aplicar cambios de cantidad
                    ClassCotTempLoc.UpdateCotDetMargenyCantidadDesc(idTemp, claseTemporalv.MargenEscala, nCantidad, nCantidad2, claseTemporalv.Descripcion);

                    // Calcular Totales
                    CalcularTotalRenglonM1(idTemp);
                    CalcularTotalRenglonM2(idTemp);
                    CalcularTotales();
                }

                // Refreshes the capture display whether or not the dialog was accepted.
                MostrarCaptura();
            }

            // The flag is set back only after any recalculation has finished.
            _ModificarGrid = true;
            dgvDetalle.Focus();
        }
        #endregion
    }
}
