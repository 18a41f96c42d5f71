/*
 * Exports a small DataGridView with claseExcelv.SaveGridToExcel to a temporary .xlsx file and
 * reads the result back with ClosedXML. A WinForms timer runs during the export; it catches the
 * modal message box that reports the result, keeps its text and closes it, which lets the call
 * return. The test then checks the headers, the values and the used range, and deletes the file in
 * a finally block.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;
using ZalviVan;

namespace Excel.Tests
{
    /// <summary>
    /// Grid export to Excel (claseExcelv, used by the reports screen), through the Excel stand-in.
    /// </summary>
    public class ClaseExcelvTests
    {
        [Fact]
        public void SaveGridToExcel_EscribeEncabezadoYValoresDeLasColumnasVisibles()
        {
            // A GUID in N format (32 hex digits, no hyphens) makes the file name unique, so
            // parallel runs don't collide.
            string ruta = Path.Combine(Path.GetTempPath(), "excel-tests-" + Guid.NewGuid().ToString("N") + ".xlsx");
            string mensaje = null;
            try
            {
                using (DataGridView dgv = new DataGridView())
                {
                    // Without this, the grid keeps an empty new-row line at the bottom, which
                    // would break the A1:B3 range check.
                    dgv.AllowUserToAddRows = false;
                    dgv.Columns.Add("codigo", "Codigo");
                    dgv.Columns.Add("idInterno", "Id");
                    dgv.Columns.Add("importe", "Importe");
                    // Its values 7 and 8 must not reach the sheet, so Importe becomes column 2.
                    dgv.Columns["idInterno"].Visible = false;
                    dgv.Rows.Add("A-01", 7, 12.5m);
                    dgv.Rows.Add("B-02", 8, null);

                    // The outcome is told in a modal frmMessageBox: read it and close it.
                    using (Timer cerrar = new Timer { Interval = 50 })
                    {
                        // The tick runs on the UI thread. The modal box pumps messages while
                        // SaveGridToExcel waits on it, so the tick fires inside that wait.
                        cerrar.Tick += (s, e) =>
                        {
                            foreach (Form abierta in Application.OpenForms)
                            {
                                if (abierta is frmMessageBox alerta)
                                {
                                    mensaje = alerta._Mensaje;
                                    alerta.Close();
                                    break;
                                }
                            }
                        };
                        cerrar.Start();
                        claseExcelv.SaveGridToExcel(dgv, ruta);
                    }
                }

                // mensaje stays null if no message box appeared, and then this check fails.
                Assert.Equal("ARCHIVO GUARDADO", mensaje);
                using (XLWorkbook libro = new XLWorkbook(ruta))
                {
                    IXLWorksheet hoja = libro.Worksheet(1);
                    Assert.Equal("CODIGO", hoja.Cell(1, 1).GetString());
                    Assert.Equal("IMPORTE", hoja.Cell(1, 2).GetString());
                    Assert.True(hoja.Cell(1, 1).Style.Font.Bold);
                    Assert.Equal("A-01", hoja.Cell(2, 1).GetString());
                    Assert.Equal("12.5", hoja.Cell(2, 2).GetString());
                    Assert.Equal("B-02", hoja.Cell(3, 1).GetString());
                    Assert.True(hoja.Cell(3, 2).IsEmpty());
                    // Two columns and three rows: the header row plus the two data rows, with the
                    // empty cell inside the range.
                    Assert.Equal("A1:B3", hoja.RangeUsed().RangeAddress.ToString());
                }
            }
            finally
            {
                File.Delete(ruta);
            }
        }
    }
}
