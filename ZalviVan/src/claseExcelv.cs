/*
 * Exports tabular data to a new Excel workbook through COM interop. SaveGridToExcel copies the
 * visible columns and all rows of a DataGridView into a DataTable and hands it to
 * SaveTableToExcel. SaveTableToExcel starts Excel, writes an upper-cased, bold, light-gray header
 * row followed by the data, and saves the active sheet to the given path. It reports success or
 * failure to the user through a claseAlertas popup instead of returning a result.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace ZalviVan
{
    public static class claseExcelv
    {
        /// <summary>
        /// If building the table throws, the method ends with nothing written and no alert;
        /// failures inside SaveTableToExcel are reported by that method itself.
        /// </summary>
        public static void SaveGridToExcel(DataGridView dgvReporte, string ExcelFilePath)
        {
            try
            {
                // COPY DATAGRIDVIEW COLUMNS TO DATATABLE
                DataTable dt = new DataTable();
                // Columns are taken in the grid's collection order, not display order, and because
                // they are added by name only they get the DataTable default type of string.
                foreach (DataGridViewColumn dgvCol in dgvReporte.Columns)
                {
                    if (dgvCol.Visible == true)
                    {
                        dt.Columns.Add(dgvCol.Name);
                    }
                }
                // COPY DATAGRIDVIEW RECORDS TO DATATABLE
                foreach (DataGridViewRow dgvRow in dgvReporte.Rows)
                {
                    DataRow dr = dt.NewRow();
                    // intColNumber counts only visible cells, so hidden columns leave no gaps:
                    // with columns A (visible), B (hidden), C (visible), A goes to dr[0], B is
                    // skipped and C goes to dr[1].
                    int intColNumber = 0;
                    foreach (DataGridViewCell dgvCell in dgvRow.Cells)
                    {
                        // Cells are visited in column-index order, the same order used to build
                        // dt's columns, which keeps each value under its own header.
                        if (dgvReporte.Columns[dgvCell.ColumnIndex].Visible == true)
                        {
                            dr[intColNumber] = dgvCell.Value;
                            intColNumber++;
                        }
                    }
                    dt.Rows.Add(dr);
                }
                // SAVE DATATABLE DATA TO EXCEL
                SaveTableToExcel(dt, ExcelFilePath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes dtReporte to the active sheet of a new workbook and saves it to ExcelFilePath;
        /// the outcome is shown through Ale, not returned.
        /// </summary>
        public static void SaveTableToExcel(DataTable dtReporte, string ExcelFilePath)
        {
            claseAlertas Ale = new claseAlertas();

            try
            {
                object misValue = Type.Missing;
                Excel._Worksheet xlWorkSheet;
                // Created through the interop coclass, as the other Excel callers do: Mono has no
                // COM, so Marshal.GetTypeFromCLSID throws PlatformNotSupportedException.
                Excel._Application xlApp = new Excel.Application();

                xlApp.Workbooks.Add(misValue);
                xlWorkSheet = xlApp.ActiveSheet;
                int ncol = dtReporte.Columns.Count;
                int nrow = dtReporte.Rows.Count;
                // Names are upper-cased only for the sheet header; the table's own column names
                // stay as they are.
                object[] columnNames = new object[ncol];
                for (int j = 0; j < ncol; j++)
                {
                    columnNames[j] = (object)dtReporte.Columns[j].ColumnName.ToUpper();
                }
                // Row 1 from column 1 to ncol takes the whole header array in a single assignment.
                Excel.Range headerRange = (Excel.Range)xlWorkSheet.Range[xlWorkSheet.Cells[1, 1], xlWorkSheet.Cells[1, ncol]];
                headerRange.Value2 = columnNames;
                headerRange.Interior.Color = ColorTranslator.ToOle(Color.LightGray);
                headerRange.Font.Bold = true;
                // All values go into one 2D array so the data range is filled by one Value2
                // assignment instead of one COM call per cell.
                object[,] values = new object[nrow, ncol];
                for (int i = 0; i < nrow; i++)
                {
                    for (int j = 0; j < ncol; j++)
                    {
                        values[i, j] = (object)dtReporte.Rows[i][j];
                    }
                }
                // Data starts at row 2, below the header, so table row i lands on sheet row i + 2:
                // for nrow = 3 and ncol = 4 the range runs from Cells[2,1] to Cells[4,4].
                Excel.Range valueRange = (Excel.Range)xlWorkSheet.Range[xlWorkSheet.Cells[2, 1], xlWorkSheet.Cells[nrow + 1, ncol]];
                valueRange.Value2 = values;

                // A failure in SaveAs or Quit shows the same not-saved alert as a failure while
                // creating or filling the sheet.
                try
                {
                    xlWorkSheet.SaveAs(ExcelFilePath, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue, misValue);
                    xlApp.Quit();
                    Ale.Alerta("success", "EXCEL", "ARCHIVO GUARDADO");
                }
                catch (Exception)
                {
                    Ale.Alerta("alert", "EXCEL", "ARCHIVO NO GUARDADO");
                }
            }
            catch (Exception)
            {
                Ale.Alerta("alert", "EXCEL", "ARCHIVO NO GUARDADO");
            }
        }
    }
}
