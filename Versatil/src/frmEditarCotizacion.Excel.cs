/*
 * Loads quote detail lines from the first worksheet of an Excel workbook into the dgvDetalle grid,
 * and lets the user edit one existing detail line through a dialog. Both methods clear
 * _ModificarGrid while they change the grid and set it back to true when they finish. For each
 * imported row, the article is looked up by its alternate code, its data fills a new grid row, and
 * the row totals, quote totals, display and stock checks are run again. ModificarDetalle reads the
 * stored detail of the selected row and passes it to frmArticuloLibreCotizacion. If
 * claseTemporalv.IngresarDetalle is true after that dialog closes, it writes back the new margin,
 * quantities and description and recalculates.
 */
namespace Versatil
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using ZalviVan;
    using Excel = Microsoft.Office.Interop.Excel;

    public partial class frmEditarCotizacion
    {
        /// <summary>
        /// Sheet columns 1 to 4 are read as code, alternate code, quantity and unit price, and
        /// sheet row 1 is skipped as a header. Nothing happens unless the dialog returns OK,
        /// including the cursor change and the Excel cleanup.
        /// </summary>
        private void SeleccionarExcel()
        {
            OpenFileDialog OpenFileDialog1 = new()
            {
                DefaultExt = "*.xls",
                FileName = "*.xls",
                Filter = "XLS|*.xls|XLSX|*.xlsx"
            };

            DialogResult dr = OpenFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Cleared for the whole import and set back to true only after the Excel objects
                // have been released.
                _ModificarGrid = false;
                Cursor = Cursors.WaitCursor;
                string fileName = OpenFileDialog1.FileName;

                Excel.Application excel;
                Excel.Workbook worKbooK;
                Excel._Worksheet worKsheeT;
                Excel.Range celLrangE;

                // Each import starts its own Excel instance, which is closed and released after
                // the loop.
                excel = new Excel.Application();
                worKbooK = excel.Workbooks.Open(fileName);
                worKsheeT = worKbooK.Sheets[1];
                celLrangE = worKsheeT.UsedRange;

                // Cells[j, c] counts from the top-left cell of UsedRange, so the column positions
                // assume the data starts in cell A1.
                int workSheet_range = celLrangE.Rows.Count;
                int workSheet_column = celLrangE.Columns.Count;
                int idSuc = Convert.ToInt32(cbSucursales.SelectedValue);
                // Starting at 2 skips the header row, so a sheet holding only a header adds no
                // grid rows.
                for (int j = 2; j <= workSheet_range; j++)
                {
                    int idArticulo = 0;
                    string Codigo = string.Empty;
                    string Codigo2 = string.Empty;
                    decimal Cantidad = 0;
                    decimal PrecioUnitario = 0;
                    decimal Margen = 0;
                    string CodigoMostrar = string.Empty;

                    // Each cell is read in its own try block. An empty cell (null Value2) or
                    // unparsable text leaves that field at its default of empty or 0, and the
                    // other fields are still read.
                    try
                    {
                        Codigo = celLrangE.Cells[j, 1].Value2.ToString().ToUpper();
                    }
                    catch (Exception)
                    { }
                    try
                    {
                        Codigo2 = celLrangE.Cells[j, 2].Value2.ToString().ToUpper();
                    }
                    catch (Exception)
                    { }
                    try
                    {
                        Cantidad = Convert.ToDecimal(celLrangE.Cells[j, 3].Value2.ToString());
                    }
                    catch (Exception)
                    { }
                    try
                    {
                        PrecioUnitario = Convert.ToDecimal(celLrangE.Cells[j, 4].Value2.ToString());
                        // Math.Round on a decimal defaults to round-half-to-even, so 12.345
                        // becomes 12.34 and 12.355 becomes 12.36.
                        PrecioUnitario = Math.Round(PrecioUnitario, 2);
                    }
                    catch (Exception)
                    { }

                    // The lookup uses only the column 2 value. ClassArtLoc is then replaced with
                    // the matched article, so the next row's lookup runs on the previous row's
                    // instance.
                    idArticulo = ClassArtLoc.LeerIdArticuloPorCodigoAlterno(Codigo2);
                    ClassArtLoc = new claseArticulosaLocal(idArticulo, idSuc, 1);
                    CodigoMostrar = ClassArtLoc.CodigoAlterno;
                    // When an alternate code exists, the shown code has two lines: the alternate
                    // code above the main code.
                    if (CodigoMostrar.Length > 0)
                    {
                        CodigoMostrar = CodigoMostrar + Environment.NewLine + ClassArtLoc.Codigo;
                    }
                    else
                    {
                        CodigoMostrar = ClassArtLoc.Codigo;
                    }

                    // With article, quantity and price present, the margin is a percent over cost
                    // M1. For example, price 150 and cost 100 give 1.5, then (1.5 - 1) * 100 = 50,
                    // truncated to 4 decimals. Without a price the article's stored margin is
                    // used. Without a matched article or a quantity, the margin stays 0, but the
                    // row is still added.
                    if (idArticulo > 0 & Cantidad > 0 & PrecioUnitario > 0)
                    {
                        Margen = PrecioUnitario / ClassArtLoc.CostoUnidadM1;
                        Margen = ClassAb.TruncateVersatil((Margen - 1) * 100, 4);
                    }
                    else if (idArticulo > 0 & Cantidad > 0)
                    {
                        Margen = ClassArtLoc.Margen;
                    }

                    // Price and amount cells start at 0. Only quantity, cost M1 and margin carry
                    // imported values before the row calculations run.
                    dgvDetalle.Rows.Add(1);
                    int posicion = dgvDetalle.RowCount - 1;
                    dgvDetalle.Rows[posicion].Cells["dgvcExistencia"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcCantidad"].Value = Cantidad;
                    dgvDetalle.Rows[posicion].Cells["dgvcUM"].Value = ClassArtLoc.UmVimpre;

                    dgvDetalle.Rows[posicion].Cells["dgvcExistencia2"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcCantidad2"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcUM2"].Value = ClassArtLoc.UmVimpre2;

                    dgvDetalle.Rows[posicion].Cells["dgvcCodigoMostrar"].Value = CodigoMostrar;
                    dgvDetalle.Rows[posicion].Cells["dgvcClaveProdSer"].Value = ClassArtLoc.CatClaveProdServ;
                    dgvDetalle.Rows[posicion].Cells["dgvcDescripcion"].Value = ClassArtLoc.Nombre;
                    dgvDetalle.Rows[posicion].Cells["dgvcPrecioUnitario"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcImporteUnitario"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcCostoM1"].Value = ClassArtLoc.CostoUnidadM1;
                    dgvDetalle.Rows[posicion].Cells["dgvcCostoM2"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcMargen"].Value = Margen;
                    dgvDetalle.Rows[posicion].Cells["dgvcPrecioSFM1"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcImporteSFM1"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcPrecioUnitarioSFM1"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcImporteUnitarioSFM1"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcDescuentoImporteM1"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcIvasM1"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcIepsM1"].Value = 0;

                    dgvDetalle.Rows[posicion].Cells["dgvcPrecioSFM2"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcImporteSFM2"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcPrecioUnitarioSFM2"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcImporteUnitarioSFM2"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcDescuentoImporteM2"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcIvasM2"].Value = 0;
                    dgvDetalle.Rows[posicion].Cells["dgvcIepsM2"].Value = 0;

                    dgvDetalle.Rows[posicion].Cells["dgvcIdArticulo"].Value = idArticulo;
                    // Every imported row gets price scale 1, the same value passed when the
                    // article was loaded.
                    dgvDetalle.Rows[posicion].Cells["dgvcIdEscalaPrecio"].Value = 1;

                    // Scrolls to and selects the new row, so the display follows the import as it
                    // goes.
                    int indexRowAdd = dgvDetalle.RowCount - 1;
                    dgvDetalle.FirstDisplayedScrollingRowIndex = indexRowAdd;
                    dgvDetalle.Rows[indexRowAdd].Selected = true;

                    // Totals, display and stock validation run after every row rather than once at
                    // the end, so they are current after each line.
                    CalcularTotalRenglonM1(indexRowAdd);
                    CalcularTotalRenglonM2(indexRowAdd);
                    CalcularTotales();
                    MostrarCaptura();
                    ValidarExistencias(true);
                }
                // Forcing a collection first frees leftover COM wrappers. The explicit releases
                // then go from innermost to outermost: range, sheet, workbook after Close, and
                // application after Quit.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                if (System.Runtime.InteropServices.Marshal.IsComObject(celLrangE)) System.Runtime.InteropServices.Marshal.ReleaseComObject(celLrangE);
                if (System.Runtime.InteropServices.Marshal.IsComObject(worKsheeT)) System.Runtime.InteropServices.Marshal.ReleaseComObject(worKsheeT);
                worKbooK.Close();
                if (System.Runtime.InteropServices.Marshal.IsComObject(worKbooK)) System.Runtime.InteropServices.Marshal.ReleaseComObject(worKbooK);
                excel.Quit();
                if (System.Runtime.InteropServices.Marshal.IsComObject(excel)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excel);
                _ModificarGrid = true;
                dgvDetalle.Focus();
                Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Edits the single selected detail line, taking its current values from the stored detail
        /// and not from the grid cells.
        /// </summary>
        private void ModificarDetalle()
        {
            _ModificarGrid = false;
            // The row is edited only when this check returns true. _ModificarGrid is reset to true
            // either way.
            bool valorCelda = ClassAb.GridWhithCellsSel(dgvDetalle, 0);
            if (valorCelda == true)
            {
                int idSuc = Convert.ToInt32(cbSucursales.SelectedValue);
                // Only the row of the first selected cell is edited.
                int fila = dgvDetalle.SelectedCells[0].RowIndex;
                // dgvcIdTemp holds the detail id. The read below expects at least one matching row
                // at index 0.
                int idDetalle = Convert.ToInt32(dgvDetalle.Rows[fila].Cells["dgvcIdTemp"].Value);
                DataTable dt = ClassCotTempLoc.LeerCotDet(idDetalle);
                int idArticulo = Convert.ToInt32(dt.Rows[0]["cdt_idarticulo"]);
                string Descripcion = dt.Rows[0]["cdt_descripcion"].ToString();

                // Quantities and margin are parsed with the mexico culture, while cost and price
                // use the current culture.
                decimal Cantidad = Convert.ToDecimal(dt.Rows[0]["cdt_cantidad"], mexico);
                decimal Cantidad2 = Convert.ToDecimal(dt.Rows[0]["cdt_cantidad2"], mexico);
                decimal Margen = Convert.ToDecimal(dt.Rows[0]["cdt_margen"], mexico);
                string PrecioUnitario;
                decimal Costo = 0;
                // When the quote currency matches the M1 currency, the M1 price and cost go to the
                // dialog; in any other case the M2 values go.
                if (_IdMoneda == ClassM1Loc.IdMoneda)
                {
                    PrecioUnitario = dt.Rows[0]["cdt_preciom1"].ToString();
                    Costo = Convert.ToDecimal(dt.Rows[0]["cdt_costom1"]);
                }
                else
                {
                    PrecioUnitario = dt.Rows[0]["cdt_preciom2"].ToString();
                    Costo = Convert.ToDecimal(dt.Rows[0]["cdt_costom2"]);
                }

                using (frmArticuloLibreCotizacion frm = new())
                {
                    frm._IdArticulo = idArticulo;
                    frm._IdSucursal = idSuc;
                    frm._Cantidad = Cantidad;
                    frm._Cantidad2 = Cantidad2;
                    frm._Descripcion = Descripcion;
                    frm._Precio = Convert.ToDecimal(PrecioUnitario);
                    frm._Costo = Costo;
                    frm._Margen = Margen;
                    frm._Moneda = _Moneda;
                    // The exchange rate is passed as text.
                    frm._TipoCambio = _TipoCambio.ToString();
                    frm.ShowDialog();
                }

                // The dialog's results are read from claseTemporalv after it closes. The database
                // is updated only when IngresarDetalle is true.
                if (claseTemporalv.IngresarDetalle == true)
                {
                    decimal Cantidad1 = Convert.ToDecimal(claseTemporalv.Cantidad);
                    decimal Cantidad21 = Convert.ToDecimal(claseTemporalv.Cantidad2);

                    // The stored margin, both quantities and the description are updated together,
                    // and then the row and quote totals are recomputed.
                    ClassCotTempLoc.UpdateCotDetMargenyCantidadDesc(idDetalle, claseTemporalv.MargenEscala, Cantidad1, Cantidad21, claseTemporalv.Descripcion);
                    CalcularTotalRenglonM1(idDetalle);
                    CalcularTotalRenglonM2(idDetalle);
                    CalcularTotales();
                }
                // Runs whether or not the dialog's changes were applied.
                MostrarCaptura();
            }
            _ModificarGrid = true;
            dgvDetalle.Focus();
        }

    }
}
