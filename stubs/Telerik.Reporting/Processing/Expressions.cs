// Plain stand-in for the reporting library: the small expression language the report classes use
// ("= Fields.X", "= Fields.X.Date", "=Fields.col", "= IIF(PageNumber =1, True, False)", filters
// such as "=0", and embedded "{PageNumber}" in texts), evaluated against one data row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Telerik.Reporting.Processing
{
    /// <summary>What an expression can see: the current data row (with the data source's calculated
    /// fields) and the page numbers.</summary>
    internal sealed class EvalContext
    {
        internal object Row;
        internal ObjectDataSource Source;
        internal int PageNumber = 1, PageCount = 1;

        internal EvalContext WithRow(object row, ObjectDataSource source)
        {
            return new EvalContext { Row = row, Source = source, PageNumber = PageNumber, PageCount = PageCount };
        }

        internal object Field(string name)
        {
            if (Source != null)
            {
                foreach (CalculatedField cf in Source.CalculatedFields)
                {
                    if (string.Equals(cf.Name, name, StringComparison.OrdinalIgnoreCase))
                        return ConvertTo(Expr.Eval(cf.Expression, WithRow(Row, null)), cf.DataType);
                }
            }
            if (Row == null) return null;
            DataRow dr = Row as DataRow ?? (Row as DataRowView)?.Row;
            if (dr != null)
                return dr.Table.Columns.Contains(name) ? Norm(dr[name]) : throw new InvalidOperationException("The field '" + name + "' does not exist in the data source.");
            if (Row is IDictionary dict) return dict.Contains(name) ? Norm(dict[name]) : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(Row).Find(name, true);
            if (pd == null) throw new InvalidOperationException("The field '" + name + "' does not exist in the data source.");
            return Norm(pd.GetValue(Row));
        }

        private static object Norm(object v) { return v == DBNull.Value ? null : v; }

        internal static object ConvertTo(object v, Type t)
        {
            if (v == null || t == null || t == typeof(object) || t.IsInstanceOfType(v)) return v;
            if (t == typeof(string)) return Convert.ToString(v, CultureInfo.CurrentCulture);
            try { return Convert.ChangeType(v, t, CultureInfo.CurrentCulture); }
            catch (Exception)
            {
                try { return Convert.ChangeType(v, t, CultureInfo.InvariantCulture); }
                catch (Exception) { return v; }
            }
        }
    }

    /// <summary>Rows of a data source: a DataTable/DataView, an ObjectDataSource over one of those or a list.</summary>
    internal static class DataRows
    {
        internal static List<object> Of(object dataSource, out ObjectDataSource ods)
        {
            ods = dataSource as ObjectDataSource;
            object data = ods != null ? ods.DataSource : dataSource;
            var rows = new List<object>();
            if (data == null) return rows;
            if (data is DataSet ds) data = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (data is DataTable dt) { foreach (DataRow r in dt.Rows) if (r.RowState != DataRowState.Deleted) rows.Add(r); }
            else if (data is IEnumerable en && !(data is string)) { foreach (object o in en) rows.Add(o); }
            else rows.Add(data);
            return rows;
        }
    }

    internal static class Expr
    {
        private static readonly Regex Embedded = new Regex(@"\{([^{}]+)\}");

        internal static bool IsExpression(string s) { return s != null && s.TrimStart().StartsWith("="); }

        /// <summary>Evaluates "= expr"; any other text is returned with its embedded {expr} parts replaced.</summary>
        internal static object Eval(string s, EvalContext ctx)
        {
            if (s == null) return null;
            if (IsExpression(s)) return new Parser(s.TrimStart().Substring(1), ctx).ParseAll();
            return Embed(s, ctx);
        }

        internal static string Embed(string s, EvalContext ctx)
        {
            return Embedded.Replace(s, m =>
            {
                string inner = m.Groups[1].Value.Trim();
                if (!Regex.IsMatch(inner, @"^(Fields\.|PageNumber|PageCount|IIF\()", RegexOptions.IgnoreCase)) return m.Value;
                return Convert.ToString(new Parser(inner, ctx).ParseAll(), CultureInfo.CurrentCulture);
            });
        }

        internal static bool Truth(object v)
        {
            if (v is bool b) return b;
            if (v == null) return false;
            if (v is string s) return s.Equals("true", StringComparison.OrdinalIgnoreCase);
            return Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0;
        }

        internal static bool Same(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null;
            if (IsNumber(a) || IsNumber(b))
            {
                if (TryNumber(a, out decimal x) && TryNumber(b, out decimal y)) return x == y;
            }
            if (a is DateTime || b is DateTime)
                return Convert.ToDateTime(a, CultureInfo.CurrentCulture) == Convert.ToDateTime(b, CultureInfo.CurrentCulture);
            return string.Equals(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.Ordinal);
        }

        internal static int Compare(object a, object b)
        {
            if (TryNumber(a, out decimal x) && TryNumber(b, out decimal y)) return x.CompareTo(y);
            if (a is DateTime da) return da.CompareTo(Convert.ToDateTime(b, CultureInfo.CurrentCulture));
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.Ordinal);
        }

        private static bool IsNumber(object o) { return o is int || o is long || o is decimal || o is double || o is float || o is short || o is byte; }

        private static bool TryNumber(object o, out decimal d)
        {
            d = 0;
            if (o == null || o is bool || o is DateTime) return false;
            if (IsNumber(o)) { d = Convert.ToDecimal(o, CultureInfo.InvariantCulture); return true; }
            return decimal.TryParse(Convert.ToString(o, CultureInfo.CurrentCulture), NumberStyles.Number, CultureInfo.CurrentCulture, out d)
                || decimal.TryParse(Convert.ToString(o, CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
        }

        private sealed class Parser
        {
            private readonly string s;
            private readonly EvalContext ctx;
            private int p;

            internal Parser(string text, EvalContext context) { s = text; ctx = context; }

            internal object ParseAll()
            {
                object v = Comparison();
                Ws();
                if (p < s.Length) throw new FormatException("Unexpected '" + s.Substring(p) + "' in expression '" + s + "'.");
                return v;
            }

            private void Ws() { while (p < s.Length && char.IsWhiteSpace(s[p])) p++; }

            private bool Eat(string tok)
            {
                Ws();
                if (string.Compare(s, p, tok, 0, tok.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
                p += tok.Length;
                return true;
            }

            private object Comparison()
            {
                object a = Additive();
                // Each level accepts one comparison operator, and there are no And, Or or Not
                // operators. Telerik expressions do have these logical operators. Here, text that
                // uses them is left unparsed and raises a FormatException.
                foreach (string op in new[] { "<>", "<=", ">=", "=", "<", ">" })
                {
                    if (!Eat(op)) continue;
                    object b = Additive();
                    switch (op)
                    {
                        case "=": return Same(a, b);
                        case "<>": return !Same(a, b);
                        case "<": return Compare(a, b) < 0;
                        case ">": return Compare(a, b) > 0;
                        case "<=": return Compare(a, b) <= 0;
                        default: return Compare(a, b) >= 0;
                    }
                }
                return a;
            }

            private object Additive()
            {
                object a = Unary();
                // Only + and - are handled at this level. Telerik also has * and /, which here
                // leave text unparsed and raise a FormatException.
                while (true)
                {
                    if (Eat("+"))
                    {
                        object b = Unary();
                        a = (a is string || b is string) ? Convert.ToString(a, CultureInfo.CurrentCulture) + Convert.ToString(b, CultureInfo.CurrentCulture)
                            : (object)(Convert.ToDecimal(a, CultureInfo.CurrentCulture) + Convert.ToDecimal(b, CultureInfo.CurrentCulture));
                    }
                    else if (Eat("-")) a = Convert.ToDecimal(a, CultureInfo.CurrentCulture) - Convert.ToDecimal(Unary(), CultureInfo.CurrentCulture);
                    else return a;
                }
            }

            private object Unary()
            {
                if (Eat("-")) return -Convert.ToDecimal(Primary(), CultureInfo.CurrentCulture);
                return Primary();
            }

            private object Primary()
            {
                Ws();
                if (p >= s.Length) throw new FormatException("Incomplete expression '" + s + "'.");
                char c = s[p];
                if (c == '(') { p++; object v = Comparison(); if (!Eat(")")) throw new FormatException("Missing ')' in '" + s + "'."); return v; }
                if (c == '"' || c == '\'')
                {
                    int end = s.IndexOf(c, p + 1);
                    if (end < 0) throw new FormatException("Unclosed string in '" + s + "'.");
                    string lit = s.Substring(p + 1, end - p - 1);
                    p = end + 1;
                    return lit;
                }
                if (char.IsDigit(c) || c == '.')
                {
                    int st = p;
                    while (p < s.Length && (char.IsDigit(s[p]) || s[p] == '.')) p++;
                    return decimal.Parse(s.Substring(st, p - st), CultureInfo.InvariantCulture);
                }
                string id = Ident();
                // Only literals, PageNumber, PageCount, IIF and Fields are known here. Telerik
                // also offers built-in functions, aggregates such as Sum, and Parameters, which
                // this stub rejects with the FormatException below.
                switch (id.ToLowerInvariant())
                {
                    case "true": return true;
                    case "false": return false;
                    case "null": case "nothing": return null;
                    case "pagenumber": return ctx.PageNumber;
                    case "pagecount": return ctx.PageCount;
                    case "iif":
                        {
                            if (!Eat("(")) throw new FormatException("IIF needs '(' in '" + s + "'.");
                            object cond = Comparison();
                            if (!Eat(",")) throw new FormatException("IIF needs 3 arguments in '" + s + "'.");
                            object a = Comparison();
                            if (!Eat(",")) throw new FormatException("IIF needs 3 arguments in '" + s + "'.");
                            object b = Comparison();
                            if (!Eat(")")) throw new FormatException("Missing ')' in '" + s + "'.");
                            return Truth(cond) ? a : b;
                        }
                    case "fields":
                        {
                            if (!Eat(".")) throw new FormatException("Fields needs a name in '" + s + "'.");
                            object v = ctx.Field(Ident());
                            while (Eat(".")) v = Member(v, Ident());
                            return v;
                        }
                }
                throw new FormatException("Unknown name '" + id + "' in expression '" + s + "'.");
            }

            private string Ident()
            {
                Ws();
                int st = p;
                if (p < s.Length && s[p] == '[')
                {
                    int end = s.IndexOf(']', p);
                    p = end + 1;
                    return s.Substring(st + 1, end - st - 1);
                }
                while (p < s.Length && (char.IsLetterOrDigit(s[p]) || s[p] == '_')) p++;
                if (p == st) throw new FormatException("Name expected at '" + s.Substring(st) + "' in '" + s + "'.");
                return s.Substring(st, p - st);
            }

            private static object Member(object v, string name)
            {
                if (v == null) return null;
                if (name.Equals("Date", StringComparison.OrdinalIgnoreCase) && !(v is DateTime))
                    v = Convert.ToDateTime(v, CultureInfo.CurrentCulture);
                var pi = v.GetType().GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
                if (pi == null) throw new FormatException("'" + v.GetType().Name + "' has no member '" + name + "'.");
                return pi.GetValue(v, null);
            }
        }
    }
}
