using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The Guid and TypeIdentifier must match Excel's Range interface so this local copy is treated
    /// as the same COM type at runtime. Calls go through IDispatch, so each member's DispId, not
    /// its position, picks the Excel member.
    /// </summary>
    [ComImport]
    [Guid("00020846-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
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
        object this[[In][MarshalAs(UnmanagedType.Struct)][Optional] object RowIndex, [In][MarshalAs(UnmanagedType.Struct)][Optional] object ColumnIndex] { [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(0)][return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)][DispId(0)][param: In][param: Optional][param: MarshalAs(UnmanagedType.Struct)] set; }
    }

    [ComImport]
    [Guid("000208D8-0000-0000-C000-000000000046")]
    [TypeIdentifier]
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
    }

    [ComImport]
    [Guid("000208DB-0000-0000-C000-000000000046")]
    [DefaultMember("_Default")]
    [TypeIdentifier]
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
    }

    [ComImport]
    [Guid("000208DA-0000-0000-C000-000000000046")]
    [TypeIdentifier]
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
    [TypeIdentifier]
    public interface Sheets : IEnumerable
    {
        /// <summary>
        /// The getter returns a bare IDispatch object, because an entry may be a chart sheet as
        /// well as a worksheet. Cast it to _Worksheet only after checking.
        /// </summary>
        [IndexerName("_Default")]
        [DispId(0)]
        object this[[In][MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0)][return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }
}
