// Plain stand-in for the reporting library: text measurement and the two outputs of a laid-out
// report, a PDF document (through PDFsharp, with Debian's DejaVu fonts) and System.Drawing pages
// (printing and the viewer).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting.Processing
{
    /// <summary>Serves the DejaVu TrueType files to PDFsharp. Report fonts map to DejaVu Sans (its
    /// condensed cut, closer to Arial's widths, where fonts-dejavu-extra is installed), or to DejaVu
    /// Sans Mono for the fixed-pitch ones (Lucida Console, Courier New, Consolas).</summary>
    internal sealed class DejaVuFonts : IFontResolver
    {
        internal static readonly string Folder = "/usr/share/fonts/truetype/dejavu";
        private static readonly object Gate = new object();

        internal static void Install()
        {
            lock (Gate)
            {
                if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new DejaVuFonts();
            }
        }

        /// <summary>
        /// Every report font is replaced here by one of three DejaVu families, so output never uses
        /// the font the report names, unlike the library, which renders with the report's own
        /// fonts.
        /// </summary>
        internal static string Family(string reportFont)
        {
            string n = (reportFont ?? "").ToLowerInvariant();
            if (n.Contains("mono") || n.Contains("courier") || n.Contains("consol") || n.Contains("lucida console")) return "DejaVu Sans Mono";
            if ((n.Contains("times") || n.Contains("serif") || n.Contains("georgia")) && !n.Contains("sans")) return "DejaVu Serif";
            return File.Exists(Path.Combine(Folder, "DejaVuSansCondensed.ttf")) ? "DejaVu Sans Condensed" : "DejaVu Sans";
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            string baseName = familyName.Replace(" ", "");
            if (baseName != "DejaVuSansMono" && baseName != "DejaVuSerif" && baseName != "DejaVuSansCondensed") baseName = "DejaVuSans";
            string face = baseName + (isBold ? "-Bold" : "") + (isItalic ? (baseName == "DejaVuSerif" ? "Italic" : "Oblique") : "");
            if (isBold && !isItalic) face = baseName + "-Bold";
            if (!isBold && isItalic) face = baseName + (baseName == "DejaVuSerif" ? "-Italic" : "-Oblique");
            if (isBold && isItalic) face = baseName + (baseName == "DejaVuSerif" ? "-BoldItalic" : "-BoldOblique");
            if (!File.Exists(Path.Combine(Folder, face + ".ttf"))) return new FontResolverInfo(baseName, isBold, isItalic);
            return new FontResolverInfo(face);
        }

        public byte[] GetFont(string faceName)
        {
            string path = Path.Combine(Folder, faceName + ".ttf");
            if (!File.Exists(path))
                throw new FileNotFoundException("The report font " + faceName + " is missing; install Debian's fonts-dejavu-core.", path);
            return File.ReadAllBytes(path);
        }
    }

    /// <summary>Font metrics for layout, taken from the same fonts the PDF embeds.</summary>
    internal sealed class Measure
    {
        private readonly XGraphics g;
        private readonly Dictionary<string, XFont> fonts = new Dictionary<string, XFont>();

        internal Measure()
        {
            DejaVuFonts.Install();
            g = XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards, null);
        }

        internal FontSpec Font(Eff e)
        {
            return new FontSpec { Family = DejaVuFonts.Family(e.FontName), Size = e.FontSize > 0 ? e.FontSize : 10, Bold = e.Bold, Italic = e.Italic };
        }

        internal static XFont XFontOf(FontSpec f, Dictionary<string, XFont> cache)
        {
            string key = f.Family + "|" + f.Size + "|" + f.Bold + "|" + f.Italic;
            if (!cache.TryGetValue(key, out XFont x))
            {
                XFontStyleEx st = (f.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular) | (f.Italic ? XFontStyleEx.Italic : XFontStyleEx.Regular);
                x = new XFont(f.Family, f.Size, st);
                cache[key] = x;
            }
            return x;
        }

        internal double LineHeight(FontSpec f) { return XFontOf(f, fonts).GetHeight(); }

        internal double Width(string s, FontSpec f) { return g.MeasureString(s, XFontOf(f, fonts)).Width; }

        /// <summary>Breaks the text at its own line breaks and, within maxWidth, between words (a word
        /// wider than the box is broken between characters).</summary>
        internal List<string> Wrap(string text, FontSpec f, double maxWidth)
        {
            var lines = new List<string>();
            if (string.IsNullOrEmpty(text)) return lines;
            foreach (string para in text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'))
            {
                if (maxWidth == double.MaxValue || Width(para, f) <= maxWidth) { lines.Add(para.TrimEnd()); continue; }
                string cur = "";
                foreach (string word in para.Split(' '))
                {
                    string cand = cur.Length == 0 ? word : cur + " " + word;
                    if (Width(cand, f) <= maxWidth) { cur = cand; continue; }
                    if (cur.Length > 0) lines.Add(cur);
                    cur = word;
                    while (cur.Length > 1 && Width(cur, f) > maxWidth)
                    {
                        int n = cur.Length - 1;
                        while (n > 1 && Width(cur.Substring(0, n), f) > maxWidth) n--;
                        lines.Add(cur.Substring(0, n));
                        cur = cur.Substring(n);
                    }
                }
                lines.Add(cur);
            }
            return lines;
        }
    }

    internal static class PdfOutput
    {
        internal static byte[] Write(List<Page> pages, string title)
        {
            DejaVuFonts.Install();
            var doc = new PdfDocument();
            doc.Info.Title = title ?? "";
            doc.Info.Creator = "Telerik.Reporting stand-in";
            var fonts = new Dictionary<string, XFont>();
            var images = new Dictionary<Image, XImage>();
            foreach (Page p in pages)
            {
                PdfPage pg = doc.AddPage();
                pg.Width = XUnit.FromPoint(p.Width);
                pg.Height = XUnit.FromPoint(p.Height);
                // A page with nothing on it gets no content stream (an empty compressed one is
                // not readable).
                if (p.Ops.Count == 0) continue;
                using (XGraphics g = XGraphics.FromPdfPage(pg))
                {
                    foreach (Op op in p.Ops)
                    {
                        switch (op.Kind)
                        {
                            case OpKind.Fill:
                                g.DrawRectangle(new XSolidBrush(XColor.FromArgb(op.Color.ToArgb())), op.X, op.Y, op.W, op.H);
                                break;
                            case OpKind.Line:
                                DrawLine(g, op);
                                break;
                            case OpKind.Text:
                                g.DrawString(op.Text, Measure.XFontOf(op.Font, fonts), new XSolidBrush(XColor.FromArgb(op.Color.ToArgb())), op.X, op.Y, XStringFormats.TopLeft);
                                break;
                            case OpKind.Image:
                                if (!images.TryGetValue(op.Image, out XImage xi))
                                {
                                    var ms = new MemoryStream();
                                    lock (op.Image) { op.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Png); }
                                    ms.Position = 0;
                                    xi = XImage.FromStream(ms);
                                    images[op.Image] = xi;
                                }
                                RectangleF r = Fit(op, xi.PixelWidth, xi.PixelHeight);
                                g.DrawImage(xi, r.X, r.Y, r.Width, r.Height);
                                break;
                        }
                    }
                }
            }
            var outStream = new MemoryStream();
            doc.Save(outStream, false);
            return outStream.ToArray();
        }

        private static void DrawLine(XGraphics g, Op op)
        {
            var pen = new XPen(XColor.FromArgb(op.Color.ToArgb()), Math.Max(op.LineWidth, 0.1));
            if (op.Border == BorderType.Dashed) pen.DashStyle = XDashStyle.Dash;
            if (op.Border == BorderType.Dotted) pen.DashStyle = XDashStyle.Dot;
            g.DrawLine(pen, op.X, op.Y, op.X + op.W, op.Y + op.H);
            if (op.Border == BorderType.Double)
            {
                double d = Math.Max(op.LineWidth, 0.5) * 2;
                if (op.H == 0) g.DrawLine(pen, op.X, op.Y + d, op.X + op.W, op.Y + d);
                else g.DrawLine(pen, op.X + d, op.Y, op.X + d, op.Y + op.H);
            }
        }

        /// <summary>Where a picture goes in its box: stretched, or scaled keeping its proportions and
        /// centred.</summary>
        internal static RectangleF Fit(Op op, double iw, double ih)
        {
            if (op.Sizing == ImageSizeMode.Stretch || iw <= 0 || ih <= 0) return new RectangleF((float)op.X, (float)op.Y, (float)op.W, (float)op.H);
            double s = Math.Min(op.W / iw, op.H / ih);
            double w = iw * s, h = ih * s;
            return new RectangleF((float)(op.X + (op.W - w) / 2), (float)(op.Y + (op.H - h) / 2), (float)w, (float)h);
        }
    }

    /// <summary>Draws a laid-out page on a System.Drawing surface, in points (printing, the viewer).
    /// On a bitmap the scale is a world transform from pixels, because libgdiplus places text in
    /// pixels there whatever the page unit; a printer page is drawn in its point unit.</summary>
    internal static class GdiOutput
    {
        internal static void Draw(Graphics g, Page p, bool bitmap)
        {
            GraphicsUnit fontUnit = GraphicsUnit.Point;
            if (bitmap)
            {
                g.PageUnit = GraphicsUnit.Pixel;
                g.ScaleTransform(g.DpiX / 72f, g.DpiY / 72f);
                fontUnit = GraphicsUnit.Pixel;
            }
            else
            {
                g.PageUnit = GraphicsUnit.Point;
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var fonts = new Dictionary<string, Font>();
            try
            {
                foreach (Op op in p.Ops)
                {
                    switch (op.Kind)
                    {
                        case OpKind.Fill:
                            using (var br = new SolidBrush(op.Color)) g.FillRectangle(br, (float)op.X, (float)op.Y, (float)op.W, (float)op.H);
                            break;
                        case OpKind.Line:
                            using (var pen = new Pen(op.Color, (float)Math.Max(op.LineWidth, 0.1)))
                            {
                                if (op.Border == BorderType.Dashed) pen.DashStyle = DashStyle.Dash;
                                if (op.Border == BorderType.Dotted) pen.DashStyle = DashStyle.Dot;
                                g.DrawLine(pen, (float)op.X, (float)op.Y, (float)(op.X + op.W), (float)(op.Y + op.H));
                            }
                            break;
                        case OpKind.Text:
                            string key = op.Font.Family + op.Font.Size + op.Font.Bold + op.Font.Italic;
                            if (!fonts.TryGetValue(key, out Font f))
                            {
                                FontStyle st = (op.Font.Bold ? FontStyle.Bold : FontStyle.Regular) | (op.Font.Italic ? FontStyle.Italic : FontStyle.Regular);
                                f = new Font(op.Font.Family, (float)op.Font.Size, st, fontUnit);
                                fonts[key] = f;
                            }
                            // libgdiplus has no condensed face by name: text wider than the width the layout
                            // measured is drawn smaller, so it stays in its box as in the PDF.
                            float drawn = g.MeasureString(op.Text, f, PointF.Empty, StringFormat.GenericTypographic).Width;
                            Font fit = drawn > op.W && op.W > 0 ? new Font(f.FontFamily, (float)(f.Size * op.W / drawn), f.Style, f.Unit) : f;
                            using (var br = new SolidBrush(op.Color)) g.DrawString(op.Text, fit, br, (float)op.X, (float)op.Y, StringFormat.GenericTypographic);
                            if (fit != f) fit.Dispose();
                            break;
                        case OpKind.Image:
                            RectangleF r;
                            lock (op.Image)
                            {
                                r = PdfOutput.Fit(op, op.Image.Width, op.Image.Height);
                                g.DrawImage(op.Image, r);
                            }
                            break;
                    }
                }
            }
            finally
            {
                foreach (Font f in fonts.Values) f.Dispose();
            }
        }
    }
}
