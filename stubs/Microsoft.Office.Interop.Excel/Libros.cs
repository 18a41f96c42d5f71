// Stand-in for Excel automation (Microsoft.Office.Interop.Excel): the managed objects behind the
// interop interfaces. No Excel process is started; each workbook is a ClosedXML XLWorkbook held in
// memory, read from an .xlsx file on Open and written to one on SaveAs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class ApplicationClass : Application
    {
        private readonly WorkbooksClass libros = new WorkbooksClass();

        public Workbooks Workbooks
        {
            get { return libros; }
        }

        public dynamic ActiveSheet
        {
            // Always the first sheet of the workbook opened or added last, or null when none is
            // open; Excel gives whichever sheet is active in the active workbook.
            get { return libros.Activo == null ? null : new WorksheetClass(libros.Activo, libros.Activo.Libro.Worksheet(1)); }
        }

        /// <summary>
        /// Closes every workbook still open, without saving.
        /// </summary>
        public void Quit()
        {
            foreach (WorkbookClass libro in libros.Abiertos.ToList())
            {
                libro.Close();
            }
        }
    }

    public class WorkbooksClass : Workbooks
    {
        internal readonly List<WorkbookClass> Abiertos = new List<WorkbookClass>();

        internal WorkbookClass Activo
        {
            get { return Abiertos.LastOrDefault(); }
        }

        /// <summary>
        /// Template is ignored and the new workbook always starts with one blank sheet; Excel
        /// builds the workbook from the template when one is given.
        /// </summary>
        public Workbook Add(object Template)
        {
            XLWorkbook libro = new XLWorkbook();
            libro.AddWorksheet("Hoja1");
            return Agregar(libro);
        }

        /// <summary>
        /// Reads the whole .xlsx file into memory; the file is not kept open. Only Filename is used.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            MemoryStream contenido = new MemoryStream(File.ReadAllBytes(Filename));
            return Agregar(new XLWorkbook(contenido));
        }

        private WorkbookClass Agregar(XLWorkbook libro)
        {
            WorkbookClass nuevo = new WorkbookClass(this, libro);
            Abiertos.Add(nuevo);
            return nuevo;
        }

        public IEnumerator GetEnumerator()
        {
            return Abiertos.ToList().GetEnumerator();
        }
    }

    public class WorkbookClass : Workbook
    {
        private readonly WorkbooksClass coleccion;
        internal readonly XLWorkbook Libro;

        internal WorkbookClass(WorkbooksClass coleccion, XLWorkbook libro)
        {
            this.coleccion = coleccion;
            Libro = libro;
        }

        public Sheets Sheets
        {
            get { return new SheetsClass(this); }
        }

        /// <summary>
        /// Drops the workbook without saving it; the arguments are not used.
        /// </summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            coleccion.Abiertos.Remove(this);
            Libro.Dispose();
        }
    }

    public class SheetsClass : Sheets
    {
        private readonly WorkbookClass libro;

        internal SheetsClass(WorkbookClass libro)
        {
            this.libro = libro;
        }

        /// <summary>
        /// By position, from 1.
        /// </summary>
        public dynamic this[object Index]
        {
            // Only a number works here, since a sheet name, which Excel also accepts, makes
            // Convert.ToInt32 throw a FormatException.
            get { return new WorksheetClass(libro, libro.Libro.Worksheet(Convert.ToInt32(Index))); }
        }

        public IEnumerator GetEnumerator()
        {
            return libro.Libro.Worksheets.Select(h => new WorksheetClass(libro, h)).ToList().GetEnumerator();
        }
    }

    public class WorksheetClass : _Worksheet
    {
        // Last row and column of an .xlsx sheet.
        private const int UltimaFila = 1048576;
        private const int UltimaColumna = 16384;

        private readonly WorkbookClass libro;
        private readonly IXLWorksheet hoja;

        internal WorksheetClass(WorkbookClass libro, IXLWorksheet hoja)
        {
            this.libro = libro;
            this.hoja = hoja;
        }

        /// <summary>
        /// The block from the first to the last cell with content; A1 alone on an empty sheet.
        /// </summary>
        public Range UsedRange
        {
            get
            {
                IXLRange usado = hoja.RangeUsed();
                if (usado == null)
                {
                    return new RangeClass(hoja, 1, 1, 1, 1);
                }
                return new RangeClass(hoja, usado.RangeAddress.FirstAddress.RowNumber, usado.RangeAddress.FirstAddress.ColumnNumber,
                    usado.RangeAddress.LastAddress.RowNumber, usado.RangeAddress.LastAddress.ColumnNumber);
            }
        }

        public Range Cells
        {
            get { return new RangeClass(hoja, 1, 1, UltimaFila, UltimaColumna); }
        }

        public Range Range
        {
            // The whole sheet is returned, so Range[a, b] works here only with two cells; an
            // address string, which Excel accepts, is read as a number and fails.
            get { return Cells; }
        }

        /// <summary>
        /// FileFormat and the other arguments are ignored and the file is always written as .xlsx;
        /// Excel saves in the format FileFormat names.
        /// </summary>
        public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            // Written through a stream so the name's extension is not checked, as Excel saves in
            // its default format whatever the name.
            using (FileStream archivo = new FileStream(Filename, FileMode.Create, FileAccess.Write))
            {
                libro.Libro.SaveAs(archivo);
            }
        }
    }

    public class RangeClass : Range
    {
        private enum Conteo { Celdas, Filas, Columnas }

        private readonly IXLWorksheet hoja;
        private readonly int fila1, columna1, fila2, columna2;
        private readonly Conteo conteo;

        internal RangeClass(IXLWorksheet hoja, int fila1, int columna1, int fila2, int columna2)
            : this(hoja, fila1, columna1, fila2, columna2, Conteo.Celdas)
        {
        }

        private RangeClass(IXLWorksheet hoja, int fila1, int columna1, int fila2, int columna2, Conteo conteo)
        {
            this.hoja = hoja;
            this.fila1 = fila1;
            this.columna1 = columna1;
            this.fila2 = fila2;
            this.columna2 = columna2;
            this.conteo = conteo;
        }

        private int TotalFilas
        {
            get { return fila2 - fila1 + 1; }
        }

        private int TotalColumnas
        {
            get { return columna2 - columna1 + 1; }
        }

        private IXLRange Bloque
        {
            get { return hoja.Range(fila1, columna1, fila2, columna2); }
        }

        public Range Cells
        {
            get { return new RangeClass(hoja, fila1, columna1, fila2, columna2); }
        }

        public Range Columns
        {
            get { return new RangeClass(hoja, fila1, columna1, fila2, columna2, Conteo.Columnas); }
        }

        public Range Rows
        {
            get { return new RangeClass(hoja, fila1, columna1, fila2, columna2, Conteo.Filas); }
        }

        public int Count
        {
            get
            {
                switch (conteo)
                {
                    case Conteo.Filas: return TotalFilas;
                    case Conteo.Columnas: return TotalColumnas;
                    default: return TotalFilas * TotalColumnas;
                }
            }
        }

        /// <summary>
        /// [row, column] counted from this block's first cell. Given two cells instead (as
        /// Worksheet.Range[Cell1, Cell2]), the block that spans both.
        /// </summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get { return Elemento(RowIndex, ColumnIndex); }
            set { Elemento(RowIndex, ColumnIndex).Value2 = value; }
        }

        private RangeClass Elemento(object RowIndex, object ColumnIndex)
        {
            RangeClass celda1 = RowIndex as RangeClass;
            RangeClass celda2 = ColumnIndex as RangeClass;
            if (celda1 != null && celda2 != null)
            {
                return new RangeClass(hoja, Math.Min(celda1.fila1, celda2.fila1), Math.Min(celda1.columna1, celda2.columna1),
                    Math.Max(celda1.fila2, celda2.fila2), Math.Max(celda1.columna2, celda2.columna2));
            }
            int fila = fila1 + Convert.ToInt32(RowIndex) - 1;
            int columna = columna1 + Convert.ToInt32(ColumnIndex) - 1;
            return new RangeClass(hoja, fila, columna, fila, columna);
        }

        public object Value2
        {
            get
            {
                if (TotalFilas == 1 && TotalColumnas == 1)
                {
                    return ValorDe(hoja.Cell(fila1, columna1).Value);
                }
                object[,] valores = (object[,])Array.CreateInstance(typeof(object), new[] { TotalFilas, TotalColumnas }, new[] { 1, 1 });
                for (int f = 1; f <= TotalFilas; f++)
                {
                    for (int c = 1; c <= TotalColumnas; c++)
                    {
                        valores[f, c] = ValorDe(hoja.Cell(fila1 + f - 1, columna1 + c - 1).Value);
                    }
                }
                return valores;
            }
            set
            {
                Array arreglo = value as Array;
                for (int f = 0; f < TotalFilas; f++)
                {
                    for (int c = 0; c < TotalColumnas; c++)
                    {
                        object valor = value;
                        if (arreglo != null && arreglo.Rank == 2)
                        {
                            // Cells of the block beyond the array keep their old value in this
                            // stub; Excel writes #N/A into them.
                            if (f >= arreglo.GetLength(0) || c >= arreglo.GetLength(1)) continue;
                            valor = arreglo.GetValue(arreglo.GetLowerBound(0) + f, arreglo.GetLowerBound(1) + c);
                        }
                        else if (arreglo != null)
                        {
                            // A one-dimensional array is one row, repeated on every row of the block.
                            if (c >= arreglo.Length) continue;
                            valor = arreglo.GetValue(arreglo.GetLowerBound(0) + c);
                        }
                        hoja.Cell(fila1 + f, columna1 + c).Value = CeldaDe(valor);
                    }
                }
            }
        }

        public Interior Interior
        {
            get { return new InteriorClass(Bloque); }
        }

        public Font Font
        {
            get { return new FontClass(Bloque); }
        }

        /// <summary>
        /// Yields single cells even when reached through Rows or Columns, where Excel enumerates
        /// whole rows or whole columns.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            for (int f = fila1; f <= fila2; f++)
            {
                for (int c = columna1; c <= columna2; c++)
                {
                    yield return new RangeClass(hoja, f, c, f, c);
                }
            }
        }

        /// <summary>
        /// As Excel's Value2 gives it: numbers and dates as double, text, bool, null when empty.
        /// </summary>
        private static object ValorDe(XLCellValue valor)
        {
            switch (valor.Type)
            {
                case XLDataType.Blank: return null;
                case XLDataType.Boolean: return valor.GetBoolean();
                case XLDataType.Number: return valor.GetNumber();
                case XLDataType.Text: return valor.GetText();
                case XLDataType.DateTime: return valor.GetDateTime().ToOADate();
                case XLDataType.TimeSpan: return valor.GetTimeSpan().TotalDays;
                // An error cell comes back here as its text, while Excel's Value2 gives an integer
                // error code.
                default: return valor.ToString();
            }
        }

        private static XLCellValue CeldaDe(object valor)
        {
            if (valor == null || valor is DBNull || valor == Type.Missing) return Blank.Value;
            if (valor is string texto) return texto;
            if (valor is bool logico) return logico;
            if (valor is DateTime fecha) return fecha;
            if (valor is TimeSpan lapso) return lapso;
            if (valor is IConvertible && !(valor is char))
            {
                TypeCode tipo = ((IConvertible)valor).GetTypeCode();
                if (tipo >= TypeCode.SByte && tipo <= TypeCode.Decimal) return Convert.ToDouble(valor);
            }
            return valor.ToString();
        }
    }

    public class InteriorClass : Interior
    {
        private readonly IXLRange bloque;

        internal InteriorClass(IXLRange bloque)
        {
            this.bloque = bloque;
        }

        public object Color
        {
            set { bloque.Style.Fill.BackgroundColor = XLColor.FromColor(ColorTranslator.FromOle(Convert.ToInt32(value))); }
        }
    }

    public class FontClass : Font
    {
        private readonly IXLRange bloque;

        internal FontClass(IXLRange bloque)
        {
            this.bloque = bloque;
        }

        public object Bold
        {
            set { bloque.Style.Font.Bold = Convert.ToBoolean(value); }
        }
    }
}
