// Stand-in for Excel automation (Microsoft.Office.Interop.Excel): the interop interfaces the code
// calls. No Excel runs here; ApplicationClass and the classes beside it (Libros.cs) do the work in
// managed code, reading and writing .xlsx files with ClosedXML.
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The Guid must match Excel's Range interface. These types carry no [TypeIdentifier]: in a
    /// referenced assembly it marks them as embedded copies, which the compiler hides from callers.
    /// Calls go through IDispatch, so each member's DispId, not its position, picks the Excel member.
    /// </summary>
    [ComImport]
    [Guid("00020846-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Range : IEnumerable
    {
        [DispId(238)]
        Range Cells
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(238)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(241)]
        Range Columns
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(241)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(258)]
        Range Rows
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(258)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(118)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
            [DispId(118)]
            get;
        }
        /// <summary>
        /// Both indexes are optional Variants. Passing only RowIndex uses the single-index form,
        /// and the getter returns the raw Variant, so callers must cast or convert the value.
        /// </summary>
        [IndexerName("_Default")]
        [DispId(0)]
        dynamic this[[In][MarshalAs(UnmanagedType.Struct)][Optional] object RowIndex, [In][MarshalAs(UnmanagedType.Struct)][Optional] object ColumnIndex] { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(0)][return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(0)][param: In][param: Optional][param: MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// One cell gives its value (null when empty); a block gives a 1-based object[,]. Setting
        /// an object[,] or object[] fills the block from it; any other value goes in every cell.
        /// </summary>
        object Value2 { get; set; }
        Interior Interior { get; }
        Font Font { get; }
    }

    [ComImport]
    [Guid("000208D8-0000-0000-C000-000000000046")]
    public interface _Worksheet
    {
        /// <summary>
        /// UsedRange can begin below or to the right of A1. Its Cells indexes are relative to the
        /// range, not to the sheet.
        /// </summary>
        [DispId(412)]
        Range UsedRange
        {
            // LCIDConversion(0) passes the locale ID as the first native argument, before the
            // return slot.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(412)]
            [LCIDConversion(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Every cell of the sheet, indexed [row, column] from A1.
        /// </summary>
        Range Cells { get; }
        /// <summary>
        /// Range[Cell1, Cell2] gives the block between two cells.
        /// </summary>
        Range Range { get; }
        /// <summary>
        /// Writes the whole workbook to Filename as .xlsx; the other arguments are not used.
        /// </summary>
        void SaveAs(string Filename, [Optional] object FileFormat, [Optional] object Password, [Optional] object WriteResPassword, [Optional] object ReadOnlyRecommended, [Optional] object CreateBackup, [Optional] object AddToMru, [Optional] object TextCodepage, [Optional] object TextVisualLayout, [Optional] object Local);
    }

    [ComImport]
    [Guid("000208DB-0000-0000-C000-000000000046")]
    [DefaultMember("_Default")]
    public interface Workbooks : IEnumerable
    {
        /// <summary>
        /// LCIDConversion(15) appends the locale ID after the fifteen declared parameters. Adding
        /// or removing a parameter would shift it into the wrong slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1923)]
        [LCIDConversion(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workbook Open([In][MarshalAs(UnmanagedType.BStr)] string Filename, [In][MarshalAs(UnmanagedType.Struct)][Optional] object UpdateLinks, [In][MarshalAs(UnmanagedType.Struct)][Optional] object ReadOnly, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Format, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Password, [In][MarshalAs(UnmanagedType.Struct)][Optional] object WriteResPassword, [In][MarshalAs(UnmanagedType.Struct)][Optional] object IgnoreReadOnlyRecommended, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Origin, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Delimiter, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Editable, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Notify, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Converter, [In][MarshalAs(UnmanagedType.Struct)][Optional] object AddToMru, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Local, [In][MarshalAs(UnmanagedType.Struct)][Optional] object CorruptLoad);
        /// <summary>
        /// A new workbook with one empty sheet, which becomes the active one.
        /// </summary>
        Workbook Add([Optional] object Template);
    }

    [ComImport]
    [Guid("000208DA-0000-0000-C000-000000000046")]
    public interface _Workbook
    {
        /// <summary>
        /// LCIDConversion(3) appends the locale ID after the three optional Close arguments, so
        /// their count must stay at three.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(277)]
        [LCIDConversion(3)]
        void Close([In][MarshalAs(UnmanagedType.Struct)][Optional] object SaveChanges, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Filename, [In][MarshalAs(UnmanagedType.Struct)][Optional] object RouteWorkbook);
        [DispId(485)]
        Sheets Sheets
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(485)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    [ComImport]
    [Guid("000208D7-0000-0000-C000-000000000046")]
    public interface Sheets : IEnumerable
    {
        /// <summary>
        /// The getter returns a bare IDispatch object, because an entry may be a chart sheet as
        /// well as a worksheet. Cast it to _Worksheet only after checking.
        /// </summary>
        [IndexerName("_Default")]
        [DispId(0)]
        dynamic this[[In][MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0)][return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }

    public interface Workbook : _Workbook
    {
    }

    public interface _Application
    {
        Workbooks Workbooks { get; }
        /// <summary>
        /// The first sheet of the last workbook added or opened.
        /// </summary>
        dynamic ActiveSheet { get; }
        void Quit();
    }

    /// <summary>
    /// new Application() creates an ApplicationClass, as the coclass would start Excel.
    /// </summary>
    [ComImport]
    [Guid("00024500-0000-0000-C000-000000000046")]
    [CoClass(typeof(ApplicationClass))]
    public interface Application : _Application
    {
    }

    public interface Interior
    {
        /// <summary>
        /// An OLE color (0x00BBGGRR), as ColorTranslator.ToOle gives.
        /// </summary>
        object Color { set; }
    }

    public interface Font
    {
        object Bold { set; }
    }
}
