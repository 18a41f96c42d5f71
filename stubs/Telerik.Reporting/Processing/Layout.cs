// Plain stand-in for the reporting library: lays a report out on pages. Items keep their Location
// and Size; text items grow with their text and push the items below them down, tables repeat
// their body rows per data row, the detail section flows over as many pages as it needs, the page
// header and footer are repeated (with their Visible binding) on every page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting.Processing
{
    internal enum OpKind { Fill, Text, Image, Line }

    /// <summary>One drawing operation on a page, in points from the page's top-left corner.</summary>
    internal sealed class Op
    {
        internal OpKind Kind;
        internal double X, Y, W, H;
        internal Color Color;
        internal string Text;
        internal FontSpec Font;
        internal Image Image;
        internal ImageSizeMode Sizing;
        internal BorderType Border;
        internal double LineWidth;
    }

    internal sealed class FontSpec
    {
        internal string Family;
        internal double Size;
        internal bool Bold, Italic;
    }

    internal sealed class Page
    {
        internal double Width, Height;
        internal readonly List<Op> Ops = new List<Op>();
    }

    /// <summary>The effective style of an item: its own style, then the report's style rules, then
    /// what it inherits from its container (font, colour, alignment).</summary>
    internal sealed class Eff
    {
        internal string FontName = "Arial";
        internal double FontSize = 10;
        internal bool Bold, Italic;
        internal Color Color = Color.Black;
        internal HorizontalAlign HAlign = HorizontalAlign.Left;
        internal VerticalAlign VAlign = VerticalAlign.Top;
        internal Color Back = Color.Empty;
        internal BorderType BTop, BRight, BBottom, BLeft;
        internal double WTop = 1, WRight = 1, WBottom = 1, WLeft = 1;
        internal double PadL, PadR;
        internal bool Visible = true;

        internal Eff Inherit()
        {
            return new Eff { FontName = FontName, FontSize = FontSize, Bold = Bold, Italic = Italic, Color = Color, HAlign = HAlign, VAlign = VAlign };
        }

        internal void Apply(Style st, bool all)
        {
            StyleFont f = st.Font;
            if (f.name != null) FontName = f.name;
            if (f.size.HasValue) FontSize = f.size.Value.Points;
            if (f.bold.HasValue) Bold = f.bold.Value;
            if (f.italic.HasValue) Italic = f.italic.Value;
            if (!st.Color.IsEmpty) Color = st.Color;
            if (st.textAlign.HasValue) HAlign = st.textAlign.Value;
            if (st.verticalAlign.HasValue) VAlign = st.verticalAlign.Value;
            if (!st.Visible) Visible = false;
            if (!all) return;
            if (!st.BackgroundColor.IsEmpty) Back = st.BackgroundColor;
            StyleBorderType b = st.BorderStyle;
            if (b.Default != BorderType.None || b.top.HasValue) BTop = b.Top;
            if (b.Default != BorderType.None || b.right.HasValue) BRight = b.Right;
            if (b.Default != BorderType.None || b.bottom.HasValue) BBottom = b.Bottom;
            if (b.Default != BorderType.None || b.left.HasValue) BLeft = b.Left;
            StyleBorderWidth w = st.BorderWidth;
            if (w.defaultSet || w.top.HasValue) WTop = w.Top.Points;
            if (w.defaultSet || w.right.HasValue) WRight = w.Right.Points;
            if (w.defaultSet || w.bottom.HasValue) WBottom = w.Bottom.Points;
            if (w.defaultSet || w.left.HasValue) WLeft = w.Left.Points;
            if (st.Padding.left.HasValue) PadL = st.Padding.left.Value.Points;
            if (st.Padding.right.HasValue) PadR = st.Padding.right.Value.Points;
        }
    }

    /// <summary>An item measured for its data: its grown height and how to draw it.</summary>
    internal abstract class Prep
    {
        internal double X, Y0, W, H0, H, Shift;
        internal abstract void Emit(double ox, double oy, List<Block> blocks);
    }

    /// <summary>A piece of a section that moves to the next page as a whole (an item, a table row).</summary>
    internal sealed class Block
    {
        internal double Top, Bottom;
        internal readonly List<Op> Ops = new List<Op>();
    }

    internal sealed class LayoutEngine
    {
        private readonly Report report;
        private readonly Measure measure = new Measure();

        internal LayoutEngine(Report report) { this.report = report; }

        internal static double PointsOf(Unit u) { return u.Points; }

        internal List<Page> Run()
        {
            ReportPageSettings ps = report.PageSettings;
            MarginsU m = ps.Margins;
            double ml = m.Left.Points, mr = m.Right.Points, mt = m.Top.Points, mb = m.Bottom.Points;
            var header = report.Items.OfType<PageHeaderSection>().FirstOrDefault();
            var footer = report.Items.OfType<PageFooterSection>().FirstOrDefault();
            var details = report.Items.OfType<ReportSectionBase>().Where(s => !(s is PageHeaderSection) && !(s is PageFooterSection)).ToList();
            Eff root = new Eff();
            root.Apply(report.Style, false);

            var ctx = new EvalContext();
            // The detail sections, one after the other, as one flow of blocks.
            var flow = new List<Block>();
            double y = 0;
            foreach (ReportSectionBase sec in details)
            {
                if (!SectionVisible(sec, ctx)) continue;
                y += LayoutSection(sec, 0, y, ctx, root, flow);
            }
            double flowHeight = y;

            double pw, ph;
            PaperSize(ps, out pw, out ph);
            var pages = new List<Page>();
            if (ps.ContinuousPaper)
            {
                // One page as tall as its content, as wide as the report.
                double hh = header != null && SectionVisible(header, ctx) ? SectionHeight(header, ctx, root) : 0;
                double fh = footer != null && SectionVisible(footer, ctx) ? SectionHeight(footer, ctx, root) : 0;
                var page = new Page { Width = report.Width.Points + ml + mr, Height = mt + hh + flowHeight + fh + mb };
                pages.Add(page);
                foreach (Block b in flow) Place(b, page, ml, mt + hh - 0);
                DrawBands(pages, header, footer, root, ml, mt, mb);
                return pages;
            }

            // Page breaks: a block that does not fit under the page's header moves to the next page
            // together with everything after it.
            double pageStart = 0;
            int pi = 0;
            Func<int, double> bodyTop = n => mt + HeaderHeight(header, n + 1, root);
            double footerH = footer != null ? SectionHeight(footer, ctx, root) : 0;
            Func<int, double> bodyH = n => ph - mb - footerH - bodyTop(n);
            pages.Add(new Page { Width = pw, Height = ph });
            foreach (Block b in flow.OrderBy(b => b.Top))
            {
                double local = b.Top - pageStart;
                if (local + (b.Bottom - b.Top) > bodyH(pi) + 0.01 && local > 0.01)
                {
                    pi++;
                    pageStart = b.Top;
                    local = 0;
                    pages.Add(new Page { Width = pw, Height = ph });
                }
                Place(b, pages[pi], ml, bodyTop(pi) - pageStart);
            }
            DrawBands(pages, header, footer, root, ml, mt, mb);
            return pages;
        }

        private static void Place(Block b, Page page, double dx, double dy)
        {
            foreach (Op op in b.Ops)
            {
                op.X += dx;
                op.Y += dy;
                page.Ops.Add(op);
            }
        }

        private void DrawBands(List<Page> pages, PageHeaderSection header, PageFooterSection footer, Eff root, double ml, double mt, double mb)
        {
            for (int i = 0; i < pages.Count; i++)
            {
                var ctx = new EvalContext { PageNumber = i + 1, PageCount = pages.Count };
                var band = new List<Block>();
                if (header != null && SectionVisible(header, ctx))
                    LayoutSection(header, 0, 0, ctx, root, band);
                foreach (Block b in band) Place(b, pages[i], ml, mt);
                band.Clear();
                if (footer != null && SectionVisible(footer, ctx))
                {
                    double fh = LayoutSection(footer, 0, 0, ctx, root, band);
                    foreach (Block b in band) Place(b, pages[i], ml, pages[i].Height - mb - fh);
                }
            }
        }

        private double HeaderHeight(PageHeaderSection header, int pageNumber, Eff root)
        {
            var ctx = new EvalContext { PageNumber = pageNumber, PageCount = 0 };
            return header != null && SectionVisible(header, ctx) ? SectionHeight(header, ctx, root) : 0;
        }

        private double SectionHeight(ReportSectionBase sec, EvalContext ctx, Eff root)
        {
            return LayoutSection(sec, 0, 0, ctx, root, new List<Block>());
        }

        /// <summary>The Visible binding ("= IIF(PageNumber =1, True, False)") and the Visible property.</summary>
        private static bool SectionVisible(ReportSectionBase sec, EvalContext ctx)
        {
            bool visible = sec.Visible && sec.Style.Visible;
            foreach (Binding b in sec.Bindings)
            {
                if (string.Equals(b.PropertyPath, "Visible", StringComparison.OrdinalIgnoreCase))
                    visible = Expr.Truth(Expr.Eval(b.Expression, ctx));
            }
            return visible;
        }

        private double LayoutSection(ReportSectionBase sec, double ox, double oy, EvalContext ctx, Eff root, List<Block> blocks)
        {
            Eff eff = Effective(sec, root, ctx);
            var preps = Arrange(sec.Items, ctx, eff, out double bottom, out double bottom0);
            double h = Grown(sec.Height.Points, bottom, bottom0);
            if (!eff.Back.IsEmpty)
            {
                var b = new Block { Top = oy, Bottom = oy + h };
                b.Ops.Add(new Op { Kind = OpKind.Fill, X = ox, Y = oy, W = report.Width.Points, H = h, Color = eff.Back });
                blocks.Add(b);
            }
            foreach (Prep p in preps) p.Emit(ox, oy, blocks);
            return h;
        }

        /// <summary>Measures the items of a container and moves each item by the growth of the items
        /// right above it: a grown item pushes them down, a hidden or shrunk one lets them move up,
        /// the gaps between items stay. bottom is where the content ends now; bottom0 where it ended
        /// as designed.</summary>
        private List<Prep> Arrange(IEnumerable<ReportItemBase> items, EvalContext ctx, Eff parent, out double bottom, out double bottom0)
        {
            var all = new List<Prep>();
            foreach (ReportItemBase it in items)
            {
                var ri = it as ReportItem;
                if (ri == null) continue;
                Prep p = ri.Visible ? Prepare(ri, ctx, parent) : null;
                if (p == null)
                {
                    // Hidden: it takes no room, as if it had shrunk to nothing.
                    p = new HiddenPrep { X = ri.Location.X.Points, Y0 = ri.Location.Y.Points, W = ri.Size.Width.Points, H0 = ri.Size.Height.Points, H = 0 };
                }
                all.Add(p);
            }
            all = all.OrderBy(p => p.Y0).ToList();
            bottom = 0;
            bottom0 = 0;
            for (int i = 0; i < all.Count; i++)
            {
                Prep c = all[i];
                var above = all.Take(i).Where(a => a.Y0 + a.H0 <= c.Y0 + 0.01 && Overlap(a, c)).ToList();
                var nearest = above.Where(a => !above.Any(b => b != a && a.Y0 + a.H0 <= b.Y0 + 0.01 && Overlap(a, b))).ToList();
                c.Shift = nearest.Count == 0 ? 0 : nearest.Max(a => a.Shift + (a.H - a.H0));
                bottom0 = Math.Max(bottom0, c.Y0 + c.H0);
                if (!(c is HiddenPrep)) bottom = Math.Max(bottom, c.Y0 + c.Shift + c.H);
            }
            return all.Where(p => !(p is HiddenPrep)).ToList();
        }

        private static bool Overlap(Prep a, Prep b) { return a.X < b.X + b.W - 0.01 && b.X < a.X + a.W - 0.01; }

        /// <summary>A container's height: as designed, plus what its content grew or shrank by.</summary>
        private static double Grown(double designed, double bottom, double bottom0)
        {
            return Math.Max(0, designed + bottom - bottom0);
        }

        private Eff Effective(ReportItemBase item, Eff parent, EvalContext ctx)
        {
            Eff e = parent.Inherit();
            foreach (StyleRule rule in report.StyleSheet)
            {
                if (rule.Selectors.Any(s => s.Matches(item))) e.Apply(rule.Style, true);
            }
            e.Apply(item.Style, true);
            var ri = item as ReportItem;
            if (ri != null)
            {
                foreach (FormattingRule rule in ri.ConditionalFormatting)
                {
                    if (rule.Filters.All(f => Matches(f, ctx))) e.Apply(rule.Style, true);
                }
            }
            return e;
        }

        private static bool Matches(Filter f, EvalContext ctx)
        {
            try
            {
                object a = Expr.Eval(f.Expression, ctx);
                object b = Expr.IsExpression(f.Value) ? Expr.Eval(f.Value, ctx) : f.Value;
                return Expr.Same(a, b);
            }
            catch (Exception)
            {
                // A rule whose expression cannot be evaluated for this row does not apply.
                return false;
            }
        }

        private Prep Prepare(ReportItem it, EvalContext ctx, Eff parent)
        {
            Eff e = Effective(it, parent, ctx);
            if (!e.Visible) return null;
            double x = it.Location.X.Points, y = it.Location.Y.Points, w = it.Size.Width.Points, h = it.Size.Height.Points;
            if (it is Table t) return PrepareTable(t, ctx, e, x, y, w, h);
            if (it is Panel pn)
            {
                var kids = Arrange(pn.Items, ctx, e, out double bottom, out double bottom0);
                return new PanelPrep { X = x, Y0 = y, W = w, H0 = h, H = Grown(h, bottom, bottom0), Kids = kids, E = e };
            }
            if (it is PictureBox pb)
                return new BoxPrep { X = x, Y0 = y, W = w, H0 = h, H = h, E = e, Image = ToImage(pb.Value), Sizing = pb.Sizing };
            if (it is Shape sh)
                return new BoxPrep { X = x, Y0 = y, W = w, H0 = h, H = h, E = e, Line = sh.ShapeType != null };
            if (it is TextItemBase tb)
            {
                string text = Text(tb, ctx, e);
                var font = measure.Font(e);
                List<string> lines = measure.Wrap(text, font, tb.TextWrap ? w - e.PadL - e.PadR : double.MaxValue);
                double need = lines.Count * measure.LineHeight(font);
                // A text box here always grows to fit its lines, whatever its CanGrow setting. In
                // Telerik, a box with CanGrow turned off keeps its designed height.
                double gh = need > h ? need : (tb.CanShrink && text.Length > 0 ? Math.Min(h, need) : h);
                return new BoxPrep { X = x, Y0 = y, W = w, H0 = h, H = gh, E = e, Lines = lines, Font = font, LineH = measure.LineHeight(font), Measure = measure };
            }
            return null;
        }

        /// <summary>The text of a text box: its expression or literal value, formatted; for an
        /// HtmlTextBox the markup as plain text with its line breaks.</summary>
        private static string Text(TextItemBase tb, EvalContext ctx, Eff e)
        {
            string value = tb.Value ?? "";
            CultureInfo culture = (tb as HtmlTextBox)?.Culture ?? CultureInfo.CurrentCulture;
            try
            {
                if (tb is HtmlTextBox)
                {
                    value = Html(value, e);
                    return Expr.Embed(value, ctx);
                }
                object v = Expr.Eval(value, ctx);
                string fmt = (tb as TextBox)?.Format;
                if (v == null) return "";
                if (!string.IsNullOrEmpty(fmt) && fmt.Contains("{0")) return string.Format(culture, fmt, v);
                return Convert.ToString(v, culture);
            }
            catch (Exception ex)
            {
                return "#ERROR: " + ex.Message;
            }
        }

        private static readonly Regex Tag = new Regex(@"<[^>]*>");

        /// <summary>
        /// Only the first text-align and font-size in the markup, and a leading strong or b tag,
        /// are read, and they apply to the whole box. All other markup is dropped to plain text,
        /// whereas Telerik's HtmlTextBox renders formatting per run of text.
        /// </summary>
        private static string Html(string html, Eff e)
        {
            Match a = Regex.Match(html, @"text-align\s*:\s*(left|center|right)", RegexOptions.IgnoreCase);
            if (a.Success) e.HAlign = a.Groups[1].Value.ToLowerInvariant() == "center" ? HorizontalAlign.Center : a.Groups[1].Value.ToLowerInvariant() == "right" ? HorizontalAlign.Right : HorizontalAlign.Left;
            Match f = Regex.Match(html, @"font-size\s*:\s*([\d.]+)\s*(pt|px)", RegexOptions.IgnoreCase);
            if (f.Success) e.FontSize = double.Parse(f.Groups[1].Value, CultureInfo.InvariantCulture) * (f.Groups[2].Value.ToLowerInvariant() == "px" ? 0.75 : 1);
            if (Regex.IsMatch(html, @"^\s*<(strong|b)>", RegexOptions.IgnoreCase)) e.Bold = true;
            string s = Regex.Replace(html, @"\s+", " ");
            s = Regex.Replace(s, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</p\s*>|</div\s*>", "\n", RegexOptions.IgnoreCase);
            s = Tag.Replace(s, "");
            s = System.Net.WebUtility.HtmlDecode(s).Replace('\u00a0', ' ');
            return string.Join("\n", s.Split('\n').Select(l => l.Trim())).TrimEnd('\n');
        }

        private static Image ToImage(object v)
        {
            if (v is Image img) return img;
            if (v is byte[] bytes && bytes.Length > 0)
            {
                try { return Image.FromStream(new System.IO.MemoryStream(bytes)); }
                catch (ArgumentException) { return null; }
            }
            if (v is string path && System.IO.File.Exists(path)) return Image.FromFile(path);
            return null;
        }

        private Prep PrepareTable(Table t, EvalContext ctx, Eff e, double x, double y, double w, double h)
        {
            var cols = t.Body.Columns.Select(c => c.Width.Points).ToList();
            var rowHs = t.Body.Rows.Select(r => r.Height.Points).ToList();
            List<object> data;
            ObjectDataSource ods;
            if (t.DataSource == null) { data = new List<object> { null }; ods = null; }
            else data = DataRows.Of(t.DataSource, out ods);
            var tp = new TablePrep { X = x, Y0 = y, W = w, H0 = h, E = e };
            // Every body row is repeated once per data row, and only body cells are laid out.
            // Telerik tables also have row and column groups and header rows, which this stub does
            // not lay out.
            foreach (object row in data)
            {
                EvalContext rc = ctx.WithRow(row, ods);
                for (int r = 0; r < rowHs.Count; r++)
                {
                    var cells = new List<Prep>();
                    double rh = rowHs[r], cx = 0;
                    for (int c = 0; c < cols.Count; c++)
                    {
                        if (t.Body.Cells.TryGetValue((r, c), out ReportItem cell) && cell.Visible)
                        {
                            // A cell item fills its cell.
                            var saveL = cell.Location; var saveS = cell.Size;
                            cell.Location = new PointU(Unit.Point(cx), Unit.Point(0));
                            cell.Size = new SizeU(Unit.Point(cols[c]), Unit.Point(rowHs[r]));
                            Prep p = Prepare(cell, rc, e);
                            cell.Location = saveL; cell.Size = saveS;
                            if (p != null) { cells.Add(p); rh = Math.Max(rh, p.H); }
                        }
                        cx += cols[c];
                    }
                    foreach (Prep p in cells) p.H = rh;
                    tp.Rows.Add(cells);
                    tp.RowH.Add(rh);
                }
            }
            tp.H = tp.RowH.Sum();
            return tp;
        }

        private static void PaperSize(ReportPageSettings ps, out double w, out double h)
        {
            // Only A4, Legal and A5 get their own sizes here. Any other PaperKind, such as A3, is
            // laid out on Letter (612 by 792 points), unlike Telerik, which uses the chosen paper
            // size.
            switch (ps.PaperKind)
            {
                case System.Drawing.Printing.PaperKind.A4: w = 595.3; h = 841.9; break;
                case System.Drawing.Printing.PaperKind.Legal: w = 612; h = 1008; break;
                case System.Drawing.Printing.PaperKind.A5: w = 419.5; h = 595.3; break;
                default: w = 612; h = 792; break;
            }
            if (ps.Landscape) { double t = w; w = h; h = t; }
        }

        private sealed class HiddenPrep : Prep
        {
            internal override void Emit(double ox, double oy, List<Block> blocks) { }
        }

        private sealed class BoxPrep : Prep
        {
            internal Eff E;
            internal List<string> Lines;
            internal FontSpec Font;
            internal double LineH;
            internal Measure Measure;
            internal Image Image;
            internal ImageSizeMode Sizing;
            internal bool Line;

            internal override void Emit(double ox, double oy, List<Block> blocks)
            {
                double x = ox + X, y = oy + Y0 + Shift;
                var b = new Block { Top = y, Bottom = y + H };
                DrawFrame(b.Ops, E, x, y, W, H, true);
                if (Image != null) b.Ops.Add(new Op { Kind = OpKind.Image, X = x, Y = y, W = W, H = H, Image = Image, Sizing = Sizing });
                if (Line) b.Ops.Add(new Op { Kind = OpKind.Line, X = x, Y = y + H / 2, W = W, H = 0, Color = Color.Black, Border = BorderType.Solid, LineWidth = 1 });
                if (Lines != null && Lines.Count > 0)
                {
                    double th = Lines.Count * LineH;
                    double ty = E.VAlign == VerticalAlign.Middle ? y + (H - th) / 2 : E.VAlign == VerticalAlign.Bottom ? y + H - th : y;
                    double inner = W - E.PadL - E.PadR;
                    foreach (string line in Lines)
                    {
                        if (line.Length > 0)
                        {
                            double lw = Measure.Width(line, Font);
                            double tx = x + E.PadL + (E.HAlign == HorizontalAlign.Center ? (inner - lw) / 2 : E.HAlign == HorizontalAlign.Right ? inner - lw : 0);
                            b.Ops.Add(new Op { Kind = OpKind.Text, X = tx, Y = ty, W = lw, H = LineH, Text = line, Font = Font, Color = E.Color });
                        }
                        ty += LineH;
                    }
                }
                DrawFrame(b.Ops, E, x, y, W, H, false);
                blocks.Add(b);
            }
        }

        private sealed class PanelPrep : Prep
        {
            internal List<Prep> Kids;
            internal Eff E;

            internal override void Emit(double ox, double oy, List<Block> blocks)
            {
                double x = ox + X, y = oy + Y0 + Shift;
                if (!E.Back.IsEmpty || E.BTop != BorderType.None || E.BBottom != BorderType.None || E.BLeft != BorderType.None || E.BRight != BorderType.None)
                {
                    var b = new Block { Top = y, Bottom = y + Math.Min(H, 1) };
                    DrawFrame(b.Ops, E, x, y, W, H, true);
                    DrawFrame(b.Ops, E, x, y, W, H, false);
                    blocks.Add(b);
                }
                foreach (Prep k in Kids) k.Emit(x, y, blocks);
            }
        }

        private sealed class TablePrep : Prep
        {
            internal Eff E;
            internal readonly List<List<Prep>> Rows = new List<List<Prep>>();
            internal readonly List<double> RowH = new List<double>();

            internal override void Emit(double ox, double oy, List<Block> blocks)
            {
                double x = ox + X, y = oy + Y0 + Shift;
                for (int r = 0; r < Rows.Count; r++)
                {
                    // A body row moves to the next page as one piece.
                    var rowBlocks = new List<Block>();
                    foreach (Prep c in Rows[r]) c.Emit(x, y, rowBlocks);
                    var b = new Block { Top = y, Bottom = y + RowH[r] };
                    foreach (Block rb in rowBlocks) b.Ops.AddRange(rb.Ops);
                    blocks.Add(b);
                    y += RowH[r];
                }
            }
        }

        /// <summary>Background (before) or borders (after) of a box.</summary>
        private static void DrawFrame(List<Op> ops, Eff e, double x, double y, double w, double h, bool background)
        {
            if (background)
            {
                if (!e.Back.IsEmpty && e.Back.A > 0) ops.Add(new Op { Kind = OpKind.Fill, X = x, Y = y, W = w, H = h, Color = e.Back });
                return;
            }
            // Borders, like shape lines, are always drawn in black here, and no border colour from
            // the style is applied. Telerik draws borders in their set colour.
            if (e.BTop != BorderType.None) ops.Add(new Op { Kind = OpKind.Line, X = x, Y = y, W = w, H = 0, Border = e.BTop, LineWidth = e.WTop, Color = Color.Black });
            if (e.BBottom != BorderType.None) ops.Add(new Op { Kind = OpKind.Line, X = x, Y = y + h, W = w, H = 0, Border = e.BBottom, LineWidth = e.WBottom, Color = Color.Black });
            if (e.BLeft != BorderType.None) ops.Add(new Op { Kind = OpKind.Line, X = x, Y = y, W = 0, H = h, Border = e.BLeft, LineWidth = e.WLeft, Color = Color.Black });
            if (e.BRight != BorderType.None) ops.Add(new Op { Kind = OpKind.Line, X = x + w, Y = y, W = 0, H = h, Border = e.BRight, LineWidth = e.WRight, Color = Color.Black });
        }
    }
}
