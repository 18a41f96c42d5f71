// Plain stand-in for the reporting library (Telerik.Reporting.Drawing): units, sizes, styles and
// style rules, with only the members the project's report classes use.
using System;
using System.Collections.Generic;

namespace Telerik.Reporting.Drawing
{
    /// <summary>
    /// Report layout values are kept as plain data. A Unit stores its number and unit and is turned
    /// into points only when Points is read. Each style part keeps nullable fields, so a getter
    /// returns a fixed default until it is set, and the border sides fall back to Default.
    /// Selectors match by runtime type, and a null item never matches.
    /// </summary>
    public enum UnitType { Cm, Point }

    public struct Unit
    {
        // Pixels are kept as points (96 dpi), so the enum holds only the two units the code names.
        internal readonly double Value;
        internal readonly UnitType Type;

        public Unit(double value, UnitType type) { Value = value; Type = type; }

        public static Unit Cm(double value) { return new Unit(value, UnitType.Cm); }
        public static Unit Point(double value) { return new Unit(value, UnitType.Point); }
        public static Unit Pixel(double value) { return new Unit(value * 72.0 / 96.0, UnitType.Point); }

        internal double Points { get { return Type == UnitType.Cm ? Value * 72.0 / 2.54 : Value; } }
    }

    public struct PointU
    {
        internal readonly Unit X, Y;
        public PointU(Unit x, Unit y) { X = x; Y = y; }
    }

    public struct SizeU
    {
        internal readonly Unit Width, Height;
        public SizeU(Unit width, Unit height) { Width = width; Height = height; }
    }

    public class MarginsU
    {
        public MarginsU(Unit left, Unit right, Unit top, Unit bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public Unit Left { get; set; }
        public Unit Right { get; set; }
        public Unit Top { get; set; }
        public Unit Bottom { get; set; }
    }

    public enum HorizontalAlign { Left, Center, Right }
    public enum VerticalAlign { Top, Middle, Bottom }
    public enum BorderType { None, Solid, Dashed, Dotted, Double }
    public enum ImageSizeMode { ScaleProportional, BestFit, Stretch }
    public enum BackgroundRepeat { Repeat }

    public class Style
    {
        private bool? visible;
        internal HorizontalAlign? textAlign;
        internal VerticalAlign? verticalAlign;

        public Style()
        {
            Font = new StyleFont();
            BorderStyle = new StyleBorderType();
            BorderWidth = new StyleBorderWidth();
            Padding = new StylePadding();
            BackgroundImage = new StyleBackgroundImage();
        }

        public System.Drawing.Color BackgroundColor { get; set; }
        public System.Drawing.Color Color { get; set; }
        public HorizontalAlign TextAlign { get { return textAlign ?? HorizontalAlign.Left; } set { textAlign = value; } }
        public VerticalAlign VerticalAlign { get { return verticalAlign ?? VerticalAlign.Top; } set { verticalAlign = value; } }
        public bool Visible { get { return visible ?? true; } set { visible = value; } }
        public StyleFont Font { get; private set; }
        public StyleBorderType BorderStyle { get; private set; }
        public StyleBorderWidth BorderWidth { get; private set; }
        public StylePadding Padding { get; private set; }
        public StyleBackgroundImage BackgroundImage { get; private set; }
    }

    public class StyleFont
    {
        internal bool? bold, italic;
        internal string name;
        internal Unit? size;
        public bool Bold { get { return bold ?? false; } set { bold = value; } }
        public bool Italic { get { return italic ?? false; } set { italic = value; } }
        public string Name { get { return name ?? "Arial"; } set { name = value; } }
        public Unit Size { get { return size ?? Unit.Point(10); } set { size = value; } }
    }

    public class StyleBorderType
    {
        internal BorderType? top, bottom, left, right;
        public BorderType Default { get; set; }
        public BorderType Top { get { return top ?? Default; } set { top = value; } }
        public BorderType Bottom { get { return bottom ?? Default; } set { bottom = value; } }
        public BorderType Left { get { return left ?? Default; } set { left = value; } }
        public BorderType Right { get { return right ?? Default; } set { right = value; } }
    }

    public class StyleBorderWidth
    {
        internal Unit? top, bottom, left, right;
        internal bool defaultSet;
        private Unit def = Unit.Point(1);
        public Unit Default { get { return def; } set { def = value; defaultSet = true; } }
        public Unit Top { get { return top ?? def; } set { top = value; } }
        public Unit Bottom { get { return bottom ?? def; } set { bottom = value; } }
        public Unit Left { get { return left ?? def; } set { left = value; } }
        public Unit Right { get { return right ?? def; } set { right = value; } }
    }

    public class StylePadding
    {
        internal Unit? left, right;
        public Unit Left { get { return left ?? Unit.Point(0); } set { left = value; } }
        public Unit Right { get { return right ?? Unit.Point(0); } set { right = value; } }
    }

    public class StyleBackgroundImage
    {
        public string MimeType { get; set; }
        public BackgroundRepeat Repeat { get; set; }
    }

    public interface ISelector
    {
        bool Matches(ReportItemBase item);
    }

    public class TypeSelector : ISelector
    {
        private readonly Type type;
        public TypeSelector(Type type) { this.type = type; }
        bool ISelector.Matches(ReportItemBase item) { return item != null && type.IsInstanceOfType(item); }
    }

    public class StyleRule
    {
        public StyleRule() { Selectors = new List<ISelector>(); Style = new Style(); }
        public List<ISelector> Selectors { get; private set; }
        public Style Style { get; private set; }
    }

    public class FormattingRule
    {
        public FormattingRule() { Filters = new List<Filter>(); Style = new Style(); }
        public List<Filter> Filters { get; private set; }
        public Style Style { get; private set; }
    }
}

namespace Telerik.Reporting.Drawing.Shapes
{
    public enum LineDirection { EW }

    public class LineShape
    {
        internal readonly LineDirection Direction;
        public LineShape(LineDirection direction) { Direction = direction; }
    }
}
