// Plain stand-in for the reporting library (Telerik.Reporting): the report, its sections and items,
// tables and data sources, with only the members the project's report classes use. The items keep
// what they are given; Processing/ renders them.
using System;
using System.Collections.Generic;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting
{
    /// <summary>
    /// Report objects here are plain property bags. Constructors create empty child lists and a
    /// fresh Style, and the collection properties can't be replaced. Table cells are kept in a
    /// dictionary keyed by row and column, so setting the same cell twice keeps only the last item.
    /// </summary>
    [Flags]
    public enum AnchoringStyles { Top = 1, Left = 4, Right = 8 }

    public enum FilterOperator { Equal }

    public interface IActionTarget { }

    public class ReportItemBase
    {
        public ReportItemBase() { Items = new List<ReportItemBase>(); Style = new Style(); Bindings = new List<Binding>(); }

        public string Name { get; set; }
        public Style Style { get; private set; }
        public string StyleName { get; set; }
        public List<ReportItemBase> Items { get; private set; }
        public List<Binding> Bindings { get; private set; }
        public SortingAction Action { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ReportItem : ReportItemBase
    {
        public ReportItem() { ConditionalFormatting = new List<FormattingRule>(); }

        public PointU Location { get; set; }
        public SizeU Size { get; set; }
        public AnchoringStyles Anchoring { get; set; }
        public List<FormattingRule> ConditionalFormatting { get; private set; }
    }

    public class TextItemBase : ReportItem
    {
        public string Value { get; set; } = "";
        public bool CanShrink { get; set; }
        public bool TextWrap { get; set; } = true;
    }

    public class TextBox : TextItemBase
    {
        public string Format { get; set; }
    }

    public class HtmlTextBox : TextItemBase
    {
        public System.Globalization.CultureInfo Culture { get; set; }
    }

    public class PictureBox : ReportItem
    {
        public object Value { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public string MimeType { get; set; }
    }

    public class Panel : ReportItem { }

    public class Shape : ReportItem
    {
        public Telerik.Reporting.Drawing.Shapes.LineShape ShapeType { get; set; }
    }

    public class DataItem : ReportItem
    {
        public object DataSource { get; set; }
    }

    public class Table : DataItem
    {
        public Table() { Body = new TableBody(); ColumnGroups = new List<TableGroup>(); RowGroups = new List<TableGroup>(); }

        public TableBody Body { get; private set; }
        public List<TableGroup> ColumnGroups { get; private set; }
        public List<TableGroup> RowGroups { get; private set; }
        public bool KeepTogether { get; set; }
        public bool RowHeadersPrintOnEveryPage { get; set; }
    }

    public class TableCellContainer
    {
        internal readonly Dictionary<(int row, int col), ReportItem> Cells = new Dictionary<(int, int), ReportItem>();

        public void SetCellContent(int rowIndex, int columnIndex, ReportItem item) { Cells[(rowIndex, columnIndex)] = item; }
    }

    public class TableBody : TableCellContainer
    {
        public List<TableBodyColumn> Columns { get; } = new List<TableBodyColumn>();
        public List<TableBodyRow> Rows { get; } = new List<TableBodyRow>();
    }

    public class TableBodyColumn
    {
        internal readonly Unit Width;
        public TableBodyColumn(Unit width) { Width = width; }
    }

    public class TableBodyRow
    {
        internal readonly Unit Height;
        public TableBodyRow(Unit height) { Height = height; }
    }

    public class GroupBase
    {
        public string Name { get; set; }
    }

    public class TableGroup : GroupBase
    {
        public List<Grouping> Groupings { get; } = new List<Grouping>();
    }

    public class Grouping
    {
        internal readonly string Expression;
        public Grouping(string expression) { Expression = expression; }
    }

    public class ReportSectionBase : ReportItemBase
    {
        public Unit Height { get; set; }
    }

    public class PageHeaderSection : ReportSectionBase { }
    public class PageFooterSection : ReportSectionBase { }
    public class GroupHeaderSection : ReportSectionBase { }
    public class GroupFooterSection : ReportSectionBase { }

    public class DetailSection : ReportSectionBase
    {
        public bool KeepTogether { get; set; }
    }

    public class ReportPageSettings
    {
        public bool Landscape { get; set; }
        public System.Drawing.Printing.PaperKind PaperKind { get; set; } = System.Drawing.Printing.PaperKind.Letter;
        public bool ContinuousPaper { get; set; }
        public MarginsU Margins { get; set; } = new MarginsU(Unit.Cm(1), Unit.Cm(1), Unit.Cm(1), Unit.Cm(1));
    }

    public class Report : ReportItemBase, System.ComponentModel.ISupportInitialize, IActionTarget
    {
        public Report() { PageSettings = new ReportPageSettings(); StyleSheet = new List<StyleRule>(); }

        public ReportPageSettings PageSettings { get; private set; }
        public List<StyleRule> StyleSheet { get; private set; }
        public Unit Width { get; set; }
        public UnitType UnitOfMeasure { get; set; }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
    }

    public class ObjectDataSource
    {
        public string Name { get; set; }
        public object DataSource { get; set; }
        public List<CalculatedField> CalculatedFields { get; } = new List<CalculatedField>();
    }

    public class CalculatedField
    {
        internal readonly string Name, Expression;
        internal readonly Type DataType;
        public CalculatedField(string name, Type dataType, string expression) { Name = name; DataType = dataType; Expression = expression; }
    }

    public class Binding
    {
        internal readonly string PropertyPath, Expression;
        public Binding(string propertyPath, string expression) { PropertyPath = propertyPath; Expression = expression; }
    }

    public class Filter
    {
        internal readonly string Expression, Value;
        internal readonly FilterOperator Operator;
        public Filter(string expression, FilterOperator op, string value) { Expression = expression; Operator = op; Value = value; }
    }

    public class SortingAction
    {
        public List<IActionTarget> Targets { get; } = new List<IActionTarget>();
    }

    public class InstanceReportSource
    {
        public Report ReportDocument { get; set; }
    }
}
