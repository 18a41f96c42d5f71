// Stand-in for Microsoft SQL Server: translates T-SQL statements and expressions, as parsed by
// ScriptDom, into MariaDB SQL. A construct it has no MariaDB form for raises TranslateException,
// which the client gets as a SQL error.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using MySqlConnector;

namespace SqlServerStandIn.Sql
{
    public sealed class Variable
    {
        public string Name;
        public TType Type;
        public object Value = DBNull.Value;
    }

    public sealed class ColumnMeta
    {
        public string Name;
        public TType Type;
        public string MariaType;
        public bool Nullable;
        public string Default;
        public bool AutoIncrement;
    }

    public sealed class ColumnHint
    {
        public string Name;
        public bool Unnamed;
        public TType Type;
    }

    public sealed class MariaSql
    {
        public string Sql;
        public List<MySqlParameter> Params = new List<MySqlParameter>();
        /// <summary>One per select element; null when the list has a star.</summary>
        public List<ColumnHint> Columns;
        /// <summary>SELECT @v = expr elements, in column order.</summary>
        public List<(Variable Var, AssignmentKind Kind)> Assignments;
    }

    /// <summary>What the translator needs to know of the session running the statement.</summary>
    public interface ITranslateContext
    {
        string CurrentDb { get; }
        bool DryRun { get; }
        Variable GetVariable(string name);
        object GlobalVariable(string name, out TType type);
        Dictionary<string, ColumnMeta> Columns(string db, string table);
    }

    public sealed class Translator
    {
        readonly ITranslateContext _ctx;
        readonly List<MySqlParameter> _params = new List<MySqlParameter>();
        readonly Dictionary<string, string> _varParams = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly List<List<Source>> _scopes = new List<List<Source>>();
        readonly HashSet<string> _ctes = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        sealed class Source
        {
            public string Alias;   // lower case
            public string Db;      // null = current
            public string Table;   // null = derived / catalog
            Dictionary<string, ColumnMeta> _cols;
            bool _loaded;
            public Dictionary<string, ColumnMeta> Cols(ITranslateContext ctx)
            {
                if (!_loaded) { _loaded = true; if (Table != null) _cols = ctx.Columns(Db ?? ctx.CurrentDb, Table); }
                return _cols;
            }
        }

        public Translator(ITranslateContext ctx) { _ctx = ctx; }

        /// <summary>NVARCHAR(n) columns longer than this become TEXT (MariaDB's row size limit).</summary>
        public int TextAbove = 2000;

        public List<MySqlParameter> Params => _params;

        // ------------------------------------------------------------------ names

        public static string Id(string s) => "`" + s.Replace("`", "``") + "`";

        public static string Quote(string s) => "'" + s.Replace("\\", "\\\\").Replace("'", "''") + "'";

        static string Lower(string s) => s.ToLowerInvariant();

        static string DbName(Identifier db) => db == null || string.IsNullOrEmpty(db.Value) ? null : Lower(db.Value);

        /// <summary>The MariaDB name of a table: `db`.`table` or `table`, always lower case.</summary>
        public string TableName(SchemaObjectName n)
        {
            if (n.ServerIdentifier != null) throw new TranslateException("four-part (linked server) names");
            string db = DbName(n.DatabaseIdentifier);
            string t = Lower(n.BaseIdentifier.Value);
            return db != null ? Id(db) + "." + Id(t) : Id(t);
        }

        static bool IsCatalogSchema(SchemaObjectName n)
        {
            string s = n.SchemaIdentifier?.Value;
            return s != null && (s.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) || s.Equals("sys", StringComparison.OrdinalIgnoreCase));
        }

        string DbExpr(Identifier db) => db == null || string.IsNullOrEmpty(db.Value) ? "DATABASE()" : Quote(Lower(db.Value));

        // ------------------------------------------------------------------ parameters

        string Param(object value)
        {
            string name = "@tds" + _params.Count.ToString(CultureInfo.InvariantCulture);
            _params.Add(new MySqlParameter(name, value ?? DBNull.Value));
            return name;
        }

        string VariableParam(string name)
        {
            if (_varParams.TryGetValue(name, out var p)) return p;
            var v = _ctx.GetVariable(name);
            p = Param(v.Value);
            _varParams[name] = p;
            return p;
        }

        // ------------------------------------------------------------------ scopes

        void Push() => _scopes.Add(new List<Source>());
        void Pop() => _scopes.RemoveAt(_scopes.Count - 1);
        void AddSource(Source s) { if (_scopes.Count == 0) Push(); _scopes[_scopes.Count - 1].Add(s); }

        ColumnMeta Resolve(MultiPartIdentifier id)
        {
            int n = id.Identifiers.Count;
            string col = id.Identifiers[n - 1].Value;
            string qual = n >= 2 ? Lower(id.Identifiers[n - 2].Value) : null;
            for (int i = _scopes.Count - 1; i >= 0; i--)
            {
                foreach (var s in _scopes[i])
                {
                    if (qual != null && s.Alias != qual) continue;
                    var cols = s.Cols(_ctx);
                    if (cols != null && cols.TryGetValue(col, out var m)) return m;
                    if (qual != null) return null;
                }
            }
            return null;
        }

        // ------------------------------------------------------------------ types

        /// <summary>The SQL Server type of an expression, or null when the stand-in cannot tell.</summary>
        public TType TypeOf(ScalarExpression e)
        {
            switch (e)
            {
                case IntegerLiteral i:
                    return long.TryParse(i.Value, out var lv) && (lv > int.MaxValue || lv < int.MinValue) ? TType.Decimal(i.Value.Length, 0) : TType.Int;
                case NumericLiteral nl:
                    {
                        string v = nl.Value.TrimStart('-', '+');
                        int dot = v.IndexOf('.');
                        int scale = dot < 0 ? 0 : v.Length - dot - 1;
                        int prec = v.Replace(".", "").TrimStart('0').Length;
                        return TType.Decimal(Math.Max(prec, scale) == 0 ? 1 : Math.Max(prec, scale), scale);
                    }
                case RealLiteral _: return TType.Float;
                case MoneyLiteral _: return TType.Money;
                case StringLiteral s: { var t = TType.NVarChar(Math.Max(1, s.Value.Length)); t.Unicode = s.IsNational; return t; }
                case NullLiteral _: return TType.Null;
                case BinaryLiteral _: return TType.VarBinary(-1);
                case VariableReference v: return _ctx.GetVariable(v.Name)?.Type;
                case GlobalVariableExpression g:
                    {
                        _ctx.GlobalVariable(g.Name, out var gt);
                        return gt;
                    }
                case ColumnReferenceExpression c:
                    return c.ColumnType == ColumnType.Regular ? Resolve(c.MultiPartIdentifier)?.Type : null;
                case ParenthesisExpression p: return TypeOf(p.Expression);
                case UnaryExpression u: return TypeOf(u.Expression);
                case BinaryExpression b:
                    {
                        var a = TypeOf(b.FirstExpression);
                        var c2 = TypeOf(b.SecondExpression);
                        if (b.BinaryExpressionType == BinaryExpressionType.Add || b.BinaryExpressionType == BinaryExpressionType.Concat)
                        {
                            if (IsConcat(a, c2, b.BinaryExpressionType)) return TType.NVarChar(a != null && c2 != null && a.Length > 0 && c2.Length > 0 ? Math.Min(4000, a.Length + c2.Length) : -1);
                        }
                        if (a == null || c2 == null) return null;
                        var h = TType.Higher(a, c2);
                        if (h.Kind == TK.Bit && b.BinaryExpressionType != BinaryExpressionType.BitwiseAnd && b.BinaryExpressionType != BinaryExpressionType.BitwiseOr && b.BinaryExpressionType != BinaryExpressionType.BitwiseXor) return TType.Int;
                        // Results of tinyint and smallint arithmetic are typed int here, whereas
                        // SQL Server keeps the higher operand type: there tinyint + tinyint is
                        // tinyint, and 255 + 1 is an arithmetic overflow rather than 256.
                        if (h.Kind == TK.TinyInt || h.Kind == TK.SmallInt) return TType.Int;
                        if (h.Kind == TK.String) return null;
                        return h;
                    }
                case CastCall cc: return CastTarget(cc.DataType);
                case ConvertCall cv: return CastTarget(cv.DataType);
                case IIfCall ii: return TType.Higher(TypeOf(ii.ThenExpression), TypeOf(ii.ElseExpression));
                case SearchedCaseExpression sc:
                    {
                        TType t = sc.ElseExpression != null ? TypeOf(sc.ElseExpression) : TType.Null;
                        foreach (var w in sc.WhenClauses) { var wt = TypeOf(w.ThenExpression); if (wt == null) return null; t = TType.Higher(t, wt); }
                        return t;
                    }
                case SimpleCaseExpression sc2:
                    {
                        TType t = sc2.ElseExpression != null ? TypeOf(sc2.ElseExpression) : TType.Null;
                        foreach (var w in sc2.WhenClauses) { var wt = TypeOf(w.ThenExpression); if (wt == null) return null; t = TType.Higher(t, wt); }
                        return t;
                    }
                case CoalesceExpression ce:
                    {
                        TType t = TType.Null;
                        foreach (var x in ce.Expressions) { var xt = TypeOf(x); if (xt == null) return null; t = TType.Higher(t, xt); }
                        return t;
                    }
                case ScalarSubquery sq:
                    {
                        var qs = FirstSpec(sq.QueryExpression);
                        if (qs == null || qs.SelectElements.Count != 1 || !(qs.SelectElements[0] is SelectScalarExpression se)) return null;
                        Push();
                        try
                        {
                            if (qs.FromClause != null) foreach (var tr in qs.FromClause.TableReferences) RegisterSources(tr);
                            return TypeOf(se.Expression);
                        }
                        finally { Pop(); }
                    }
                case NextValueForExpression _: return TType.BigInt;
                case FunctionCall f: return FunctionType(f);
            }
            return null;
        }

        static QuerySpecification FirstSpec(QueryExpression q)
        {
            while (true)
            {
                switch (q)
                {
                    case QuerySpecification qs: return qs;
                    case QueryParenthesisExpression qp: q = qp.QueryExpression; break;
                    case BinaryQueryExpression bq: q = bq.FirstQueryExpression; break;
                    default: return null;
                }
            }
        }

        static TType CastTarget(DataTypeReference dt)
        {
            var t = TType.FromReference(dt);
            if (t.Kind == TK.String && dt is SqlDataTypeReference s && s.Parameters.Count == 0) t.Length = 30;
            if (t.Kind == TK.Binary && dt is SqlDataTypeReference s2 && s2.Parameters.Count == 0) t.Length = 30;
            return t;
        }

        TType FunctionType(FunctionCall f)
        {
            string n = f.FunctionName.Value.ToUpperInvariant();
            TType Arg(int i) => f.Parameters.Count > i ? TypeOf(f.Parameters[i]) : null;
            switch (n)
            {
                case "COUNT": return TType.Int;
                case "SUM":
                    {
                        var a = Arg(0);
                        if (a == null) return null;
                        if (a.Kind == TK.Bit) return null;
                        if (a.Kind == TK.TinyInt || a.Kind == TK.SmallInt || a.Kind == TK.Int) return TType.Int;
                        if (a.Kind == TK.BigInt) return TType.BigInt;
                        if (a.Kind == TK.Decimal) return TType.Decimal(38, a.Scale);
                        if (a.Kind == TK.Money || a.Kind == TK.SmallMoney) return TType.Money;
                        if (a.Kind == TK.Float || a.Kind == TK.Real) return TType.Float;
                        return null;
                    }
                case "MIN":
                case "MAX": return Arg(0);
                case "ISNULL": return Arg(0) is TType t0 && t0.Kind != TK.Null ? t0 : Arg(1);
                case "DATEDIFF":
                case "DATEPART":
                case "YEAR":
                case "MONTH":
                case "DAY":
                    return TType.Int;
                case "GETDATE": return TType.DateTime;
                case "DATEADD":
                    {
                        var a = Arg(2);
                        return a == null || a.Kind == TK.String || a.Kind == TK.Null ? TType.DateTime : a;
                    }
                case "ABS":
                    {
                        var a = Arg(0);
                        if (a != null && (a.Kind == TK.TinyInt || a.Kind == TK.SmallInt || a.Kind == TK.Bit)) return TType.Int;
                        return a != null && a.Kind != TK.String ? a : null;
                    }
                case "REPLACE":
                case "CONCAT":
                case "DATENAME":
                case "OBJECT_NAME":
                    return TType.NVarChar(4000);
            }
            return null;
        }

        static bool IsConcat(TType a, TType b, BinaryExpressionType op)
        {
            if (op == BinaryExpressionType.Concat) return true;
            bool sa = a != null && a.Kind == TK.String, sb = b != null && b.Kind == TK.String;
            if (sa && sb) return true;
            if (sa && (b == null || b.Kind == TK.Null)) return true;
            if (sb && (a == null || a.Kind == TK.Null)) return true;
            return false;
        }

        /// <summary>The type the client should see for a select element, where MariaDB's own column type would differ.</summary>
        TType Hint(ScalarExpression e)
        {
            while (e is ParenthesisExpression p) e = p.Expression;
            if (e is ColumnReferenceExpression) return null;
            var t = TypeOf(e);
            if (t == null) return null;
            if (t.IsNumeric || t.IsDateTime || t.Kind == TK.Guid || t.Kind == TK.Time) return t;
            return null;
        }

        // ------------------------------------------------------------------ expressions

        public string Expr(ScalarExpression e)
        {
            switch (e)
            {
                case null: throw new TranslateException("an empty expression");
                case IntegerLiteral i: return i.Value;
                case NumericLiteral n: return n.Value;
                case RealLiteral r: return r.Value;
                case MoneyLiteral m: return new string(m.Value.Where(ch => char.IsDigit(ch) || ch == '.' || ch == '-').ToArray());
                case StringLiteral s: return Quote(s.Value);
                case NullLiteral _: return "NULL";
                case DefaultLiteral _: return "DEFAULT";
                case BinaryLiteral b:
                    {
                        string hex = b.Value.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? b.Value.Substring(2) : b.Value;
                        if (hex.Length % 2 == 1) hex = "0" + hex;
                        return "X'" + hex + "'";
                    }
                case VariableReference v: return VariableParam(v.Name);
                case GlobalVariableExpression g: return GlobalVar(g.Name);
                case ColumnReferenceExpression c: return Column(c);
                case ParenthesisExpression p: return "(" + Expr(p.Expression) + ")";
                case UnaryExpression u:
                    switch (u.UnaryExpressionType)
                    {
                        case UnaryExpressionType.Negative: return "-(" + Expr(u.Expression) + ")";
                        case UnaryExpressionType.Positive: return Expr(u.Expression);
                        default: return "~(" + Expr(u.Expression) + ")";
                    }
                case BinaryExpression b: return Binary(b);
                case CastCall cc: return Cast(cc.Parameter, cc.DataType, null);
                case ConvertCall cv: return Cast(cv.Parameter, cv.DataType, cv.Style);
                case IIfCall ii: return "IF(" + Bool(ii.Predicate) + ", " + Expr(ii.ThenExpression) + ", " + Expr(ii.ElseExpression) + ")";
                case SearchedCaseExpression sc:
                    {
                        var sb = new StringBuilder("CASE");
                        foreach (var w in sc.WhenClauses) sb.Append(" WHEN ").Append(Bool(w.WhenExpression)).Append(" THEN ").Append(Expr(w.ThenExpression));
                        if (sc.ElseExpression != null) sb.Append(" ELSE ").Append(Expr(sc.ElseExpression));
                        return sb.Append(" END").ToString();
                    }
                case SimpleCaseExpression sc2:
                    {
                        var sb = new StringBuilder("CASE ").Append(Expr(sc2.InputExpression));
                        foreach (var w in sc2.WhenClauses) sb.Append(" WHEN ").Append(Expr(w.WhenExpression)).Append(" THEN ").Append(Expr(w.ThenExpression));
                        if (sc2.ElseExpression != null) sb.Append(" ELSE ").Append(Expr(sc2.ElseExpression));
                        return sb.Append(" END").ToString();
                    }
                case CoalesceExpression ce: return "COALESCE(" + string.Join(", ", ce.Expressions.Select(Expr)) + ")";
                case ScalarSubquery sq: return "(" + Query(sq.QueryExpression, null) + ")";
                case NextValueForExpression nv:
                    if (nv.OverClause != null) throw new TranslateException("NEXT VALUE FOR ... OVER");
                    return "NEXT VALUE FOR " + TableName(nv.SequenceName);
                case FunctionCall f: return Function(f);
            }
            throw new TranslateException("the expression " + e.GetType().Name);
        }

        string GlobalVar(string name)
        {
            var v = _ctx.GlobalVariable(name, out _);
            return Param(v);
        }

        string Column(ColumnReferenceExpression c)
        {
            if (c.ColumnType == ColumnType.Wildcard)
            {
                if (c.MultiPartIdentifier == null) return "*";
                return Id(Lower(c.MultiPartIdentifier.Identifiers[c.MultiPartIdentifier.Count - 1].Value)) + ".*";
            }
            if (c.ColumnType != ColumnType.Regular) throw new TranslateException("the pseudo column " + c.ColumnType);
            var ids = c.MultiPartIdentifier.Identifiers;
            int n = ids.Count;
            string col = Id(ids[n - 1].Value);
            switch (n)
            {
                case 1: return col;
                case 2: return Id(Lower(ids[0].Value)) + "." + col;
                case 3: return Id(Lower(ids[1].Value)) + "." + col;
                case 4: return Id(Lower(ids[0].Value)) + "." + Id(Lower(ids[2].Value)) + "." + col;
            }
            throw new TranslateException("a column name with " + n + " parts");
        }

        string Binary(BinaryExpression b)
        {
            var op = b.BinaryExpressionType;
            if (op == BinaryExpressionType.Add || op == BinaryExpressionType.Concat || op == BinaryExpressionType.Subtract)
            {
                var ta = TypeOf(b.FirstExpression);
                var tb = TypeOf(b.SecondExpression);
                if (op != BinaryExpressionType.Subtract && IsConcat(ta, tb, op))
                {
                    // Flatten a chain of string + so the MariaDB text stays flat: a + b + c -> CONCAT(a, b, c).
                    var parts = new List<string>();
                    FlattenConcat(b, parts);
                    return "CONCAT(" + string.Join(", ", parts) + ")";
                }
                // A number is added to or taken from anything TType counts as a date or time, as
                // days. SQL Server allows this only for datetime and smalldatetime, and raises an
                // operand type clash for date and datetime2.
                if (ta != null && ta.IsDateTime && tb != null && tb.IsNumeric)
                    return "(" + Expr(b.FirstExpression) + (op == BinaryExpressionType.Subtract ? " - " : " + ") + "INTERVAL (" + Expr(b.SecondExpression) + ") * 86400000000 MICROSECOND)";
                if (op == BinaryExpressionType.Add && tb != null && tb.IsDateTime && ta != null && ta.IsNumeric)
                    return "(" + Expr(b.SecondExpression) + " + INTERVAL (" + Expr(b.FirstExpression) + ") * 86400000000 MICROSECOND)";
                if (ta != null && tb != null && ta.IsDateTime && tb.IsDateTime)
                    throw new TranslateException("subtracting one datetime from another");
                return "(" + Expr(b.FirstExpression) + (op == BinaryExpressionType.Subtract ? " - " : " + ") + Expr(b.SecondExpression) + ")";
            }
            switch (op)
            {
                case BinaryExpressionType.Multiply: return "(" + Expr(b.FirstExpression) + " * " + Expr(b.SecondExpression) + ")";
                case BinaryExpressionType.Divide:
                    {
                        var ta = TypeOf(b.FirstExpression);
                        var tb = TypeOf(b.SecondExpression);
                        bool intDiv = ta != null && tb != null && ta.IsInteger && tb.IsInteger;
                        // Dividing by zero raises error 8134 in SQL Server. In MariaDB a SELECT
                        // gives NULL with a warning, even under the session's
                        // ERROR_FOR_DIVISION_BY_ZERO mode, which only makes data-changing
                        // statements fail.
                        return "(" + Expr(b.FirstExpression) + (intDiv ? " DIV " : " / ") + Expr(b.SecondExpression) + ")";
                    }
                case BinaryExpressionType.Modulo: return "(" + Expr(b.FirstExpression) + " % " + Expr(b.SecondExpression) + ")";
                case BinaryExpressionType.BitwiseAnd: return "(" + Expr(b.FirstExpression) + " & " + Expr(b.SecondExpression) + ")";
                case BinaryExpressionType.BitwiseOr: return "(" + Expr(b.FirstExpression) + " | " + Expr(b.SecondExpression) + ")";
                case BinaryExpressionType.BitwiseXor: return "(" + Expr(b.FirstExpression) + " ^ " + Expr(b.SecondExpression) + ")";
            }
            throw new TranslateException("the operator " + op);
        }

        void FlattenConcat(ScalarExpression e, List<string> parts)
        {
            if (e is BinaryExpression b && (b.BinaryExpressionType == BinaryExpressionType.Add || b.BinaryExpressionType == BinaryExpressionType.Concat)
                && IsConcat(TypeOf(b.FirstExpression), TypeOf(b.SecondExpression), b.BinaryExpressionType))
            {
                FlattenConcat(b.FirstExpression, parts);
                FlattenConcat(b.SecondExpression, parts);
                return;
            }
            parts.Add(Expr(e));
        }

        // CAST/CONVERT ---------------------------------------------------------------

        static readonly Dictionary<int, string> DateStyles = new Dictionary<int, string>
        {
            { 1, "%m/%d/%y" }, { 101, "%m/%d/%Y" }, { 2, "%y.%m.%d" }, { 102, "%Y.%m.%d" }, { 3, "%d/%m/%y" }, { 103, "%d/%m/%Y" },
            { 4, "%d.%m.%y" }, { 104, "%d.%m.%Y" }, { 5, "%d-%m-%y" }, { 105, "%d-%m-%Y" }, { 6, "%d %b %y" }, { 106, "%d %b %Y" },
            { 7, "%b %d, %y" }, { 107, "%b %d, %Y" }, { 8, "%H:%i:%s" }, { 108, "%H:%i:%s" }, { 24, "%H:%i:%s" },
            { 10, "%m-%d-%y" }, { 110, "%m-%d-%Y" }, { 11, "%y/%m/%d" }, { 111, "%Y/%m/%d" }, { 12, "%y%m%d" }, { 112, "%Y%m%d" },
            { 20, "%Y-%m-%d %H:%i:%s" }, { 120, "%Y-%m-%d %H:%i:%s" }, { 23, "%Y-%m-%d" }, { 126, "%Y-%m-%dT%H:%i:%s.%f" },
            { 21, "%Y-%m-%d %H:%i:%s.%f" }, { 121, "%Y-%m-%d %H:%i:%s.%f" }, { 25, "%Y-%m-%d %H:%i:%s.%f" },
        };

        string Cast(ScalarExpression arg, DataTypeReference dt, ScalarExpression styleExpr)
        {
            var target = CastTarget(dt);
            var src = TypeOf(arg);
            string x = Expr(arg);
            int style = -1;
            if (styleExpr != null)
            {
                if (!(styleExpr is IntegerLiteral il)) throw new TranslateException("CONVERT with a style that is not a number");
                style = int.Parse(il.Value, CultureInfo.InvariantCulture);
            }
            switch (target.Kind)
            {
                case TK.Bit:
                    // Any string other than true or false, such as 'abc', goes through MariaDB's
                    // numeric comparison and gives 0 here, whereas SQL Server raises a conversion
                    // error.
                    return "(CASE WHEN " + x + " IS NULL THEN NULL WHEN " + x + " IN ('true','TRUE') THEN 1 WHEN " + x + " IN ('false','FALSE') THEN 0 WHEN " + x + " <> 0 THEN 1 ELSE 0 END)";
                case TK.TinyInt:
                case TK.SmallInt:
                case TK.Int:
                case TK.BigInt:
                    if (src != null && (src.IsInteger || src.Kind == TK.String)) return "CAST(" + x + " AS SIGNED)";
                    if (src != null && src.IsDateTime) throw new TranslateException("CAST of a datetime to an integer");
                    return "CAST(TRUNCATE(" + x + ", 0) AS SIGNED)";
                case TK.Float:
                case TK.Real:
                    return "((" + x + ") + 0E0)";
                case TK.String:
                    {
                        string r;
                        bool dateSrc = src != null && (src.IsDateTime || src.Kind == TK.Time);
                        if (style >= 0 && style != 0 && style != 100 && (src == null || dateSrc || src.Kind == TK.String))
                        {
                            if (!DateStyles.TryGetValue(style, out var fmt)) throw new TranslateException("CONVERT style " + style);
                            r = "DATE_FORMAT(" + x + ", '" + fmt + "')";
                            // Style 126 always shows the .mmm fraction here, whereas SQL Server
                            // leaves it out of a datetime whose milliseconds are 0.
                            if (fmt.EndsWith("%f")) r = "LEFT(" + r + ", 23)";
                        }
                        else if (style >= 0 && style != 0 && src != null && src.IsNumeric)
                            throw new TranslateException("CONVERT of a number with style " + style);
                        else if (dateSrc && src.Kind != TK.Time && src.Kind != TK.Date && src.Kind != TK.DateTime2)
                            r = "CONCAT(DATE_FORMAT(" + x + ", '%b '), LPAD(DAY(" + x + "), 2, ' '), DATE_FORMAT(" + x + ", ' %Y '), LPAD(DATE_FORMAT(" + x + ", '%l'), 2, ' '), DATE_FORMAT(" + x + ", ':%i%p'))";
                        else if (src != null && src.Kind == TK.Date) r = "DATE_FORMAT(" + x + ", '%Y-%m-%d')";
                        else if (src != null && src.Kind == TK.Bit) r = "CAST(" + x + " + 0 AS CHAR)";
                        else if (src != null && src.Kind == TK.Guid) r = "UPPER(" + x + ")";
                        else r = "CAST(" + x + " AS CHAR)";
                        if (target.Length > 0)
                        {
                            r = "LEFT(" + r + ", " + target.Length.ToString(CultureInfo.InvariantCulture) + ")";
                            if (target.Fixed) r = "RPAD(" + r + ", " + target.Length.ToString(CultureInfo.InvariantCulture) + ", ' ')";
                        }
                        return r;
                    }
                case TK.DateTime:
                case TK.SmallDateTime:
                case TK.DateTime2:
                case TK.Date:
                    {
                        string castTo = target.ToMariaCast();
                        if (style >= 0 && style != 0 && style != 100 && (src == null || src.Kind == TK.String))
                        {
                            string fmt = null;
                            // Only these styles are read back into a date, whereas SQL Server also
                            // takes the two-digit-year styles such as 1 and 3 and the month-name
                            // ones such as 106.
                            switch (style)
                            {
                                case 101: fmt = "%m/%d/%Y"; break;
                                case 103: fmt = "%d/%m/%Y"; break;
                                case 104: fmt = "%d.%m.%Y"; break;
                                case 105: fmt = "%d-%m-%Y"; break;
                                case 110: fmt = "%m-%d-%Y"; break;
                                case 111: fmt = "%Y/%m/%d"; break;
                                case 112: fmt = "%Y%m%d"; break;
                                case 20: case 120: case 21: case 121: case 23: case 126: fmt = null; break;
                                default: throw new TranslateException("CONVERT to a date with style " + style);
                            }
                            if (fmt != null) return "CAST(STR_TO_DATE(" + x + ", '" + fmt + "') AS " + castTo + ")";
                        }
                        // A number becomes days from 1900-01-01 for every date target here. SQL
                        // Server allows that only for datetime and smalldatetime, and refuses an
                        // explicit conversion from int to date or datetime2.
                        if (src != null && src.IsNumeric) return "CAST('1900-01-01' + INTERVAL (" + x + ") * 86400000000 MICROSECOND AS " + castTo + ")";
                        // Without a style, MariaDB's CAST reads year-first text such as
                        // '2024-01-31', while SQL Server also reads forms like '01/31/2024' by the
                        // session's date format; those are not read as dates here.
                        return "CAST(" + x + " AS " + castTo + ")";
                    }
                case TK.Binary:
                    if (src != null && src.Kind == TK.String) throw new TranslateException("CAST of a string to binary");
                    return "CAST(" + x + " AS BINARY)";
                default:
                    return "CAST(" + x + " AS " + target.ToMariaCast() + ")";
            }
        }

        // functions -------------------------------------------------------------------

        static string DatePart(ScalarExpression e)
        {
            string p = null;
            if (e is ColumnReferenceExpression c && c.MultiPartIdentifier.Count == 1) p = c.MultiPartIdentifier.Identifiers[0].Value;
            else if (e is IdentifierLiteral il) p = il.Value;
            else if (e is StringLiteral s) p = s.Value;
            if (p == null) throw new TranslateException("a date part that is not a name");
            switch (p.ToLowerInvariant())
            {
                // Only these date parts are known. SQL Server also takes year, quarter, month,
                // dayofyear, second and others, which end in a TranslateException here.
                case "day": case "dd": case "d": return "DAY";
                case "weekday": case "dw": case "w": return "WEEKDAY";
                case "week": case "wk": case "ww": return "WEEK";
                case "hour": case "hh": return "HOUR";
                case "minute": case "mi": case "n": return "MINUTE";
                case "millisecond": case "ms": return "MILLISECOND";
            }
            throw new TranslateException("the date part " + p);
        }

        string Function(FunctionCall f)
        {
            if (f.CallTarget != null) throw new TranslateException("the function " + f.FunctionName.Value + " called on a target");
            if (f.WithinGroupClause != null) throw new TranslateException("WITHIN GROUP");
            string n = f.FunctionName.Value.ToUpperInvariant();
            var a = f.Parameters;
            string A(int i) => Expr(a[i]);
            void Args(int min, int max) { if (a.Count < min || a.Count > max) throw new TranslateException(n + " with " + a.Count + " arguments"); }
            if (f.OverClause != null) throw new TranslateException(n + " with OVER");
            switch (n)
            {
                case "COUNT":
                case "SUM":
                case "MIN":
                case "MAX":
                    {
                        Args(1, 1);
                        string distinct = f.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
                        string inner = A(0);
                        if (n == "SUM" && TypeOf(a[0]) is TType bt && bt.Kind == TK.Bit)
                            throw new TranslateException(n + " of a bit value");
                        return n + "(" + distinct + inner + ")";
                    }
                // IFNULL types its result from both arguments, whereas SQL Server's ISNULL takes
                // the first argument's type and cuts the second to fit. With @c varchar(3) holding
                // NULL, ISNULL(@c, 'abcdef') gives 'abc' there and 'abcdef' here.
                case "ISNULL": Args(2, 2); return "IFNULL(" + A(0) + ", " + A(1) + ")";
                // NOW(3) can give any millisecond, whereas SQL Server's datetime rounds GETDATE()
                // to .000, .003 or .007 of a second.
                case "GETDATE": Args(0, 0); return "NOW(3)";
                case "DATEADD":
                    {
                        Args(3, 3);
                        string part = DatePart(a[0]);
                        var nt = TypeOf(a[1]);
                        string num = nt != null && nt.IsInteger ? A(1) : "TRUNCATE(" + A(1) + ", 0)";
                        string d = A(2);
                        var dtType = TypeOf(a[2]);
                        // An integer date is days since 1900-01-01, as SQL Server reads it.
                        if (dtType != null && dtType.IsInteger) d = "TIMESTAMPADD(DAY, " + d + ", '1900-01-01')";
                        else if (dtType == null || dtType.Kind == TK.String) d = "CAST(" + d + " AS DATETIME(3))";
                        // Only day, hour and minute are added here. Every other part SQL Server's
                        // DATEADD takes, week and the ones DatePart refuses included, ends in the
                        // closing TranslateException.
                        switch (part)
                        {
                            case "DAY": case "HOUR": case "MINUTE": return "TIMESTAMPADD(" + part + ", " + num + ", " + d + ")";
                        }
                        break;
                    }
                case "DATEDIFF":
                    {
                        Args(3, 3);
                        string part = DatePart(a[0]);
                        string s = A(1), e = A(2);
                        var st = TypeOf(a[1]); var et = TypeOf(a[2]);
                        if (st != null && st.IsInteger) s = "TIMESTAMPADD(DAY, " + s + ", '1900-01-01')";
                        if (et != null && et.IsInteger) e = "TIMESTAMPADD(DAY, " + e + ", '1900-01-01')";
                        // Only day and millisecond differences are worked out here. Any other part
                        // SQL Server's DATEDIFF counts ends in the closing TranslateException.
                        switch (part)
                        {
                            case "DAY": return "DATEDIFF(" + e + ", " + s + ")";
                            case "MILLISECOND": return "(TIMESTAMPDIFF(MICROSECOND, " + s + ", " + e + ") DIV 1000)";
                        }
                        break;
                    }
                case "DATEPART":
                    {
                        Args(2, 2);
                        string part = DatePart(a[0]);
                        string d = A(1);
                        switch (part)
                        {
                            case "WEEKDAY": return "DAYOFWEEK(" + d + ")";
                            // SQL Server's week under DATEFIRST 7: week 1 holds January 1st, each week begins on Sunday.
                            case "WEEK": return "((DAYOFYEAR(" + d + ") + DAYOFWEEK(MAKEDATE(YEAR(" + d + "), 1)) - 2) DIV 7 + 1)";
                        }
                        break;
                    }
                case "DATENAME":
                    {
                        Args(2, 2);
                        string part = DatePart(a[0]);
                        string d = A(1);
                        switch (part)
                        {
                            case "WEEKDAY": return "DAYNAME(" + d + ")";
                        }
                        break;
                    }
                case "YEAR": Args(1, 1); return "YEAR(" + A(0) + ")";
                case "MONTH": Args(1, 1); return "MONTH(" + A(0) + ")";
                case "DAY": Args(1, 1); return "DAY(" + A(0) + ")";
                case "REPLACE": Args(3, 3); return "REPLACE(" + A(0) + ", " + A(1) + ", " + A(2) + ")";
                case "CONCAT": return "CONCAT_WS(''" + string.Concat(a.Select(x => ", " + Expr(x))) + ")";
                case "ABS": Args(1, 1); return "ABS(" + A(0) + ")";
                case "OBJECT_ID":
                    {
                        Args(1, 2);
                        string nameExpr, db = "DATABASE()";
                        if (a[0] is StringLiteral sl)
                        {
                            var parts = SplitName(sl.Value);
                            nameExpr = Quote(Lower(parts[parts.Count - 1]));
                            if (parts.Count >= 3 && parts[0].Length > 0) db = Quote(Lower(parts[0]));
                        }
                        else nameExpr = "REPLACE(REPLACE(SUBSTRING_INDEX(" + A(0) + ", '.', -1), '[', ''), ']', '')";
                        return Catalog.ObjectId(nameExpr, a.Count > 1 ? A(1) : null, db);
                    }
                case "OBJECT_NAME": Args(1, 2); return "(" + A(0) + ")";
            }
            throw new TranslateException("the function " + f.FunctionName.Value.ToUpperInvariant() + (a.Count > 0 ? "(...)" : "()"));
        }

        /// <summary>Splits 'db.dbo.[t]' style object names given as text.</summary>
        public static List<string> SplitName(string s)
        {
            var parts = new List<string>();
            var cur = new StringBuilder();
            bool br = false;
            foreach (char ch in s.Trim())
            {
                if (br) { if (ch == ']') br = false; else cur.Append(ch); }
                else if (ch == '[') br = true;
                else if (ch == '.') { parts.Add(cur.ToString()); cur.Clear(); }
                else if (ch != '"') cur.Append(ch);
            }
            parts.Add(cur.ToString());
            return parts;
        }

        // ------------------------------------------------------------------ predicates

        public string Bool(BooleanExpression b)
        {
            switch (b)
            {
                case BooleanComparisonExpression c:
                    {
                        string op;
                        switch (c.ComparisonType)
                        {
                            case BooleanComparisonType.Equals: op = " = "; break;
                            case BooleanComparisonType.GreaterThan: op = " > "; break;
                            case BooleanComparisonType.LessThan: op = " < "; break;
                            case BooleanComparisonType.GreaterThanOrEqualTo: op = " >= "; break;
                            case BooleanComparisonType.LessThanOrEqualTo: op = " <= "; break;
                            case BooleanComparisonType.NotEqualToBrackets:
                            case BooleanComparisonType.NotEqualToExclamation: op = " <> "; break;
                            case BooleanComparisonType.NotLessThan: op = " >= "; break;
                            case BooleanComparisonType.NotGreaterThan: op = " <= "; break;
                            default: throw new TranslateException("the comparison " + c.ComparisonType);
                        }
                        return Expr(c.FirstExpression) + op + Expr(c.SecondExpression);
                    }
                case BooleanBinaryExpression bb:
                    return "(" + Bool(bb.FirstExpression) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + Bool(bb.SecondExpression) + ")";
                case BooleanNotExpression n: return "NOT (" + Bool(n.Expression) + ")";
                case BooleanParenthesisExpression p: return "(" + Bool(p.Expression) + ")";
                case BooleanIsNullExpression isn: return Expr(isn.Expression) + (isn.IsNot ? " IS NOT NULL" : " IS NULL");
                case InPredicate ip:
                    {
                        string left = Expr(ip.Expression) + (ip.NotDefined ? " NOT IN (" : " IN (");
                        if (ip.Subquery != null)
                        {
                            string q = Query(ip.Subquery.QueryExpression, null);
                            if (HasLimit(ip.Subquery.QueryExpression)) q = "SELECT * FROM (" + q + ") AS `tds_in`";
                            return left + q + ")";
                        }
                        return left + string.Join(", ", ip.Values.Select(Expr)) + ")";
                    }
                case LikePredicate lp:
                    {
                        if (lp.SecondExpression is StringLiteral pat && pat.Value.Contains('['))
                            throw new TranslateException("LIKE patterns with [ ] character classes");
                        string esc = lp.EscapeExpression != null ? Expr(lp.EscapeExpression) : "'\u0001'";
                        return Expr(lp.FirstExpression) + (lp.NotDefined ? " NOT LIKE " : " LIKE ") + Expr(lp.SecondExpression) + " ESCAPE " + esc;
                    }
                case ExistsPredicate ep: return "EXISTS (" + Query(ep.Subquery.QueryExpression, null) + ")";
                case BooleanTernaryExpression t:
                    return Expr(t.FirstExpression) + (t.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ") +
                           Expr(t.SecondExpression) + " AND " + Expr(t.ThirdExpression);
                case SubqueryComparisonPredicate sc:
                    {
                        string op = sc.ComparisonType == BooleanComparisonType.Equals ? " = " :
                                    sc.ComparisonType == BooleanComparisonType.GreaterThan ? " > " :
                                    sc.ComparisonType == BooleanComparisonType.LessThan ? " < " :
                                    sc.ComparisonType == BooleanComparisonType.GreaterThanOrEqualTo ? " >= " :
                                    sc.ComparisonType == BooleanComparisonType.LessThanOrEqualTo ? " <= " : " <> ";
                        string kind = sc.SubqueryComparisonPredicateType == SubqueryComparisonPredicateType.All ? "ALL" : "ANY";
                        return Expr(sc.Expression) + op + kind + " (" + Query(sc.Subquery.QueryExpression, null) + ")";
                    }
            }
            throw new TranslateException("the condition " + b.GetType().Name);
        }

        static bool HasLimit(QueryExpression q)
        {
            if (q.OffsetClause != null) return true;
            var s = q as QuerySpecification;
            return s != null && s.TopRowFilter != null;
        }

        // ------------------------------------------------------------------ queries

        string OrderBy(OrderByClause o)
        {
            return "ORDER BY " + string.Join(", ", o.OrderByElements.Select(x => Expr(x.Expression) + (x.SortOrder == SortOrder.Descending ? " DESC" : x.SortOrder == SortOrder.Ascending ? " ASC" : "")));
        }

        string Limit(TopRowFilter top, OffsetClause off)
        {
            if (top != null && off != null) throw new TranslateException("TOP together with OFFSET");
            if (top != null)
            {
                if (top.WithTies) throw new TranslateException("TOP ... WITH TIES");
                if (top.Percent)
                {
                    var pe = top.Expression;
                    while (pe is ParenthesisExpression pp) pe = pp.Expression;
                    if (pe is IntegerLiteral hundred && hundred.Value == "100") return "";
                    throw new TranslateException("TOP ... PERCENT");
                }
                return " LIMIT " + LimitNumber(top.Expression);
            }
            if (off != null)
            {
                string r = " LIMIT ";
                r += off.FetchExpression != null ? LimitNumber(off.FetchExpression) : "18446744073709551615";
                return r + " OFFSET " + LimitNumber(off.OffsetExpression);
            }
            return "";
        }

        /// <summary>LIMIT takes no expression in MariaDB: the count is worked out here.</summary>
        string LimitNumber(ScalarExpression e)
        {
            while (e is ParenthesisExpression p) e = p.Expression;
            if (e is IntegerLiteral i) return i.Value;
            if (e is VariableReference v)
            {
                if (_ctx.DryRun) return "1";
                var val = _ctx.GetVariable(v.Name).Value;
                if (val == null || val is DBNull) throw new SqlError(1014, "A TOP or FETCH clause contains an invalid value.");
                long n = Convert.ToInt64(val, CultureInfo.InvariantCulture);
                if (n < 0) throw new SqlError(1014, "A TOP or FETCH clause contains an invalid value.");
                return n.ToString(CultureInfo.InvariantCulture);
            }
            throw new TranslateException("TOP or FETCH with an expression");
        }

        /// <summary>
        /// Translates a query; with hints given, fills one hint per select element (null when a
        /// star is present).
        /// </summary>
        public string Query(QueryExpression q, List<ColumnHint> hints, List<(Variable, AssignmentKind)> assigns = null)
        {
            switch (q)
            {
                case QuerySpecification qs: return Spec(qs, hints, assigns);
                case QueryParenthesisExpression qp:
                    {
                        string inner = Query(qp.QueryExpression, hints, assigns);
                        string r = "(" + inner + ")";
                        if (qp.OrderByClause != null || qp.OffsetClause != null)
                            r = "SELECT * FROM " + r + " AS `tds_q`" + (qp.OrderByClause != null ? " " + OrderBy(qp.OrderByClause) : "") + Limit(null, qp.OffsetClause);
                        return r;
                    }
                case BinaryQueryExpression bq:
                    {
                        int before = assigns?.Count ?? 0;
                        string a = Query(bq.FirstQueryExpression, hints, assigns);
                        string b = Query(bq.SecondQueryExpression, null, assigns);
                        if (assigns != null && assigns.Count > before) throw new TranslateException("variable assignment in a UNION");
                        if (NeedsParens(bq.FirstQueryExpression)) a = "(" + a + ")";
                        if (NeedsParens(bq.SecondQueryExpression)) b = "(" + b + ")";
                        string op = bq.BinaryQueryExpressionType == BinaryQueryExpressionType.Union ? " UNION " :
                                    bq.BinaryQueryExpressionType == BinaryQueryExpressionType.Except ? " EXCEPT " : " INTERSECT ";
                        string r = a + op + (bq.All ? "ALL " : "") + b;
                        if (bq.OrderByClause != null) r += " " + OrderByUnion(bq.OrderByClause);
                        r += Limit(null, bq.OffsetClause);
                        return r;
                    }
            }
            throw new TranslateException("the query form " + q.GetType().Name);
        }

        string OrderByUnion(OrderByClause o)
        {
            // After a UNION, MariaDB orders by the result's column names only.
            return "ORDER BY " + string.Join(", ", o.OrderByElements.Select(x =>
            {
                string e;
                if (x.Expression is ColumnReferenceExpression c && c.ColumnType == ColumnType.Regular)
                    e = Id(c.MultiPartIdentifier.Identifiers[c.MultiPartIdentifier.Count - 1].Value);
                else e = Expr(x.Expression);
                return e + (x.SortOrder == SortOrder.Descending ? " DESC" : x.SortOrder == SortOrder.Ascending ? " ASC" : "");
            }));
        }

        static bool NeedsParens(QueryExpression q)
        {
            if (q is QuerySpecification qs) return qs.TopRowFilter != null || qs.OrderByClause != null || qs.OffsetClause != null;
            return false;
        }

        string Spec(QuerySpecification qs, List<ColumnHint> hints, List<(Variable, AssignmentKind)> assigns)
        {
            if (qs.WindowClause != null) throw new TranslateException("WINDOW");
            if (qs.ForClause != null) throw new TranslateException("FOR XML/JSON");
            Push();
            try
            {
                string from = null;
                if (qs.FromClause != null)
                {
                    if (qs.FromClause.PredictTableReference != null && qs.FromClause.PredictTableReference.Count > 0) throw new TranslateException("PREDICT");
                    from = string.Join(", ", qs.FromClause.TableReferences.Select(TableRef));
                }
                var sb = new StringBuilder("SELECT ");
                if (qs.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
                var cols = new List<string>();
                bool star = false;
                var localHints = new List<ColumnHint>();
                int assignCount = 0;
                foreach (var el in qs.SelectElements)
                {
                    switch (el)
                    {
                        case SelectStarExpression ss:
                            star = true;
                            cols.Add(ss.Qualifier == null ? "*" : Id(Lower(ss.Qualifier.Identifiers[ss.Qualifier.Count - 1].Value)) + ".*");
                            break;
                        case SelectScalarExpression se:
                            {
                                string x = Expr(se.Expression);
                                var h = new ColumnHint();
                                if (se.ColumnName != null)
                                {
                                    h.Name = se.ColumnName.Value ?? se.ColumnName.Identifier?.Value;
                                    x += " AS " + Id(h.Name);
                                }
                                else if (se.Expression is ColumnReferenceExpression cr && cr.ColumnType == ColumnType.Regular)
                                    h.Name = cr.MultiPartIdentifier.Identifiers[cr.MultiPartIdentifier.Count - 1].Value;
                                else
                                {
                                    h.Unnamed = true;
                                    x += " AS " + Id("tds_col" + localHints.Count.ToString(CultureInfo.InvariantCulture));
                                }
                                if (hints != null) h.Type = Hint(se.Expression);
                                localHints.Add(h);
                                cols.Add(x);
                                break;
                            }
                        case SelectSetVariable sv:
                            {
                                if (assigns == null) throw new TranslateException("variable assignment in this SELECT");
                                var v = _ctx.GetVariable(sv.Variable.Name);
                                string x = Expr(sv.Expression);
                                assigns.Add((v, sv.AssignmentKind));
                                assignCount++;
                                cols.Add(x);
                                localHints.Add(new ColumnHint { Name = "", Unnamed = true, Type = TypeOf(sv.Expression) });
                                break;
                            }
                        default: throw new TranslateException("the select element " + el.GetType().Name);
                    }
                }
                if (assignCount > 0 && assignCount != qs.SelectElements.Count)
                    throw new SqlError(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.", true);
                sb.Append(string.Join(", ", cols));
                if (from != null) sb.Append(" FROM ").Append(from);
                if (qs.WhereClause != null)
                {
                    if (qs.WhereClause.Cursor != null) throw new TranslateException("WHERE CURRENT OF");
                    sb.Append(" WHERE ").Append(Bool(qs.WhereClause.SearchCondition));
                }
                if (qs.GroupByClause != null)
                {
                    if (qs.GroupByClause.All || qs.GroupByClause.GroupByOption != GroupByOption.None) throw new TranslateException("GROUP BY options");
                    sb.Append(" GROUP BY ").Append(string.Join(", ", qs.GroupByClause.GroupingSpecifications.Select(g =>
                    {
                        if (g is ExpressionGroupingSpecification eg) return Expr(eg.Expression);
                        throw new TranslateException("GROUP BY " + g.GetType().Name);
                    })));
                }
                if (qs.HavingClause != null) sb.Append(" HAVING ").Append(Bool(qs.HavingClause.SearchCondition));
                if (qs.OrderByClause != null) sb.Append(" ").Append(OrderBy(qs.OrderByClause));
                sb.Append(Limit(qs.TopRowFilter, qs.OffsetClause));
                if (hints != null) { if (star) hints.Add(null); else hints.AddRange(localHints); }
                return sb.ToString();
            }
            finally { Pop(); }
        }

        void RegisterSources(TableReference t)
        {
            switch (t)
            {
                case NamedTableReference nt:
                    {
                        var n = nt.SchemaObject;
                        string alias = nt.Alias != null ? Lower(nt.Alias.Value) : Lower(n.BaseIdentifier.Value);
                        bool catalog = IsCatalogSchema(n) || _ctes.Contains(n.BaseIdentifier.Value);
                        AddSource(new Source { Alias = alias, Db = DbName(n.DatabaseIdentifier), Table = catalog ? null : Lower(n.BaseIdentifier.Value) });
                        break;
                    }
                case JoinTableReference j: RegisterSources(j.FirstTableReference); RegisterSources(j.SecondTableReference); break;
                case JoinParenthesisTableReference jp: RegisterSources(jp.Join); break;
                case TableReferenceWithAlias ta when ta.Alias != null: AddSource(new Source { Alias = Lower(ta.Alias.Value) }); break;
            }
        }

        public string TableRef(TableReference t)
        {
            switch (t)
            {
                case NamedTableReference nt:
                    {
                        if (nt.TableSampleClause != null || nt.TemporalClause != null) throw new TranslateException("TABLESAMPLE / FOR SYSTEM_TIME");
                        // Table hints (NOLOCK, INDEX(...)) only steer locking and plans; MariaDB goes without them.
                        var n = nt.SchemaObject;
                        string alias = nt.Alias != null ? Lower(nt.Alias.Value) : null;
                        if (IsCatalogSchema(n))
                        {
                            string view = Catalog.View(n.SchemaIdentifier.Value, n.BaseIdentifier.Value, DbExpr(n.DatabaseIdentifier));
                            if (view == null) throw new TranslateException("the catalog view " + n.SchemaIdentifier.Value + "." + n.BaseIdentifier.Value);
                            string a = alias ?? Lower(n.BaseIdentifier.Value);
                            AddSource(new Source { Alias = a });
                            return "(" + view + ") AS " + Id(a);
                        }
                        bool cte = n.DatabaseIdentifier == null && n.SchemaIdentifier == null && _ctes.Contains(n.BaseIdentifier.Value);
                        AddSource(new Source { Alias = alias ?? Lower(n.BaseIdentifier.Value), Db = DbName(n.DatabaseIdentifier), Table = cte ? null : Lower(n.BaseIdentifier.Value) });
                        return TableName(n) + (alias != null ? " AS " + Id(alias) : "");
                    }
                case QualifiedJoin qj:
                    {
                        string kind;
                        switch (qj.QualifiedJoinType)
                        {
                            case QualifiedJoinType.Inner: kind = " INNER JOIN "; break;
                            case QualifiedJoinType.LeftOuter: kind = " LEFT JOIN "; break;
                            case QualifiedJoinType.RightOuter: kind = " RIGHT JOIN "; break;
                            default: throw new TranslateException("FULL OUTER JOIN");
                        }
                        string a = TableRef(qj.FirstTableReference);
                        string b = TableRef(qj.SecondTableReference);
                        if (qj.SecondTableReference is JoinTableReference) b = "(" + b + ")";
                        return a + kind + b + " ON " + Bool(qj.SearchCondition);
                    }
                case UnqualifiedJoin uj:
                    if (uj.UnqualifiedJoinType != UnqualifiedJoinType.CrossJoin) throw new TranslateException("CROSS/OUTER APPLY");
                    return TableRef(uj.FirstTableReference) + " CROSS JOIN " + TableRef(uj.SecondTableReference);
                case JoinParenthesisTableReference jp: return "(" + TableRef(jp.Join) + ")";
                case QueryDerivedTable dt:
                    {
                        if (dt.Columns != null && dt.Columns.Count > 0) throw new TranslateException("a derived table with a column list");
                        if (dt.Alias == null) throw new SqlError(102, "A derived table needs an alias.", true);
                        string inner = Query(dt.QueryExpression, null);
                        AddSource(new Source { Alias = Lower(dt.Alias.Value) });
                        return "(" + inner + ") AS " + Id(Lower(dt.Alias.Value));
                    }
            }
            throw new TranslateException("the table source " + t.GetType().Name);
        }

        string Ctes(WithCtesAndXmlNamespaces w)
        {
            if (w == null) return "";
            if (w.XmlNamespaces != null || w.ChangeTrackingContext != null) throw new TranslateException("WITH XMLNAMESPACES");
            var parts = new List<string>();
            foreach (var c in w.CommonTableExpressions)
            {
                _ctes.Add(c.ExpressionName.Value);
                string cols = c.Columns.Count > 0 ? " (" + string.Join(", ", c.Columns.Select(x => Id(x.Value))) + ")" : "";
                parts.Add(Id(Lower(c.ExpressionName.Value)) + cols + " AS (" + Query(c.QueryExpression, null) + ")");
            }
            return "WITH " + string.Join(", ", parts) + " ";
        }

        // ------------------------------------------------------------------ statements

        public MariaSql Select(SelectStatement s)
        {
            if (s.ComputeClauses != null && s.ComputeClauses.Count > 0) throw new TranslateException("COMPUTE");
            if (s.OptimizerHints != null && s.OptimizerHints.Count > 0) { /* OPTION (...) hints do not change results */ }
            var r = new MariaSql { Columns = new List<ColumnHint>() };
            var assigns = new List<(Variable, AssignmentKind)>();
            string q = Ctes(s.WithCtesAndXmlNamespaces) + Query(s.QueryExpression, r.Columns, assigns);
            if (r.Columns.Contains(null)) r.Columns = null;
            if (assigns.Count > 0) r.Assignments = assigns;
            if (s.Into != null)
            {
                if (assigns.Count > 0) throw new TranslateException("SELECT INTO with variables");
                string name = Lower(s.Into.BaseIdentifier.Value);
                q = "CREATE " + (name.StartsWith("#") ? "TEMPORARY " : "") + "TABLE " + TableName(s.Into) + " AS " + q;
                r.Columns = null;
            }
            r.Sql = q;
            r.Params = _params;
            return r;
        }

        public MariaSql Insert(InsertStatement s)
        {
            var spec = s.InsertSpecification;
            if (spec.OutputClause != null || spec.OutputIntoClause != null) throw new TranslateException("INSERT ... OUTPUT");
            if (spec.TopRowFilter != null) throw new TranslateException("INSERT TOP");
            if (!(spec.Target is NamedTableReference target)) throw new TranslateException("INSERT into " + spec.Target.GetType().Name);
            if (IsCatalogSchema(target.SchemaObject)) throw new TranslateException("INSERT into a catalog view");
            Push();
            try
            {
                string ctes = Ctes(s.WithCtesAndXmlNamespaces);
                var sb = new StringBuilder(ctes + "INSERT INTO ");
                sb.Append(TableRef(target));
                if (spec.Columns.Count > 0)
                    sb.Append(" (").Append(string.Join(", ", spec.Columns.Select(c => Id(c.MultiPartIdentifier.Identifiers[c.MultiPartIdentifier.Count - 1].Value)))).Append(")");
                switch (spec.InsertSource)
                {
                    case ValuesInsertSource v:
                        if (v.IsDefaultValues) sb.Append(spec.Columns.Count > 0 ? " VALUES ()" : " () VALUES ()");
                        else sb.Append(" VALUES ").Append(string.Join(", ", v.RowValues.Select(rv => "(" + string.Join(", ", rv.ColumnValues.Select(Expr)) + ")")));
                        break;
                    case SelectInsertSource si:
                        sb.Append(" ").Append(Query(si.Select, null));
                        break;
                    default: throw new TranslateException("INSERT ... EXEC");
                }
                return new MariaSql { Sql = sb.ToString(), Params = _params };
            }
            finally { Pop(); }
        }

        static bool SameTable(NamedTableReference target, TableReference src)
        {
            if (!(src is NamedTableReference n)) return false;
            string tn = Lower(target.SchemaObject.BaseIdentifier.Value);
            if (target.Alias != null) return false;
            if (n.Alias != null && Lower(n.Alias.Value) == tn) return true;
            return n.Alias == null && Lower(n.SchemaObject.BaseIdentifier.Value) == tn;
        }

        static bool TargetInFrom(NamedTableReference target, TableReference t)
        {
            switch (t)
            {
                case JoinTableReference j: return TargetInFrom(target, j.FirstTableReference) || TargetInFrom(target, j.SecondTableReference);
                case JoinParenthesisTableReference jp: return TargetInFrom(target, jp.Join);
                default: return SameTable(target, t);
            }
        }

        public MariaSql Update(UpdateStatement s)
        {
            var spec = s.UpdateSpecification;
            if (spec.OutputClause != null || spec.OutputIntoClause != null) throw new TranslateException("UPDATE ... OUTPUT");
            if (!(spec.Target is NamedTableReference target)) throw new TranslateException("UPDATE of " + spec.Target.GetType().Name);
            Push();
            try
            {
                string ctes = Ctes(s.WithCtesAndXmlNamespaces);
                var sb = new StringBuilder(ctes + "UPDATE ");
                string qualifier = null;
                if (spec.FromClause != null)
                {
                    if (spec.TopRowFilter != null) throw new TranslateException("UPDATE TOP with FROM");
                    bool inFrom = spec.FromClause.TableReferences.Any(t => TargetInFrom(target, t));
                    string from = string.Join(", ", spec.FromClause.TableReferences.Select(TableRef));
                    if (inFrom)
                    {
                        sb.Append(from);
                        qualifier = Id(Lower(target.SchemaObject.BaseIdentifier.Value));
                    }
                    else
                    {
                        sb.Append(TableRef(target)).Append(", ").Append(from);
                        qualifier = target.Alias != null ? Id(Lower(target.Alias.Value)) : TableName(target.SchemaObject);
                    }
                }
                else sb.Append(TableRef(target));
                sb.Append(" SET ");
                var sets = new List<string>();
                foreach (var sc in spec.SetClauses)
                {
                    if (!(sc is AssignmentSetClause a)) throw new TranslateException("UPDATE SET " + sc.GetType().Name);
                    if (a.Variable != null) throw new TranslateException("UPDATE SET @variable");
                    string colName = a.Column.MultiPartIdentifier.Identifiers[a.Column.MultiPartIdentifier.Count - 1].Value;
                    string col = a.Column.MultiPartIdentifier.Count > 1 ? Column(a.Column) : (qualifier != null ? qualifier + "." + Id(colName) : Id(colName));
                    string value;
                    switch (a.AssignmentKind)
                    {
                        case AssignmentKind.Equals: value = Expr(a.NewValue); break;
                        case AssignmentKind.AddEquals:
                            {
                                var bin = new BinaryExpression { BinaryExpressionType = BinaryExpressionType.Add, FirstExpression = a.Column, SecondExpression = a.NewValue };
                                value = Expr(bin);
                                break;
                            }
                        case AssignmentKind.SubtractEquals: value = col + " - (" + Expr(a.NewValue) + ")"; break;
                        case AssignmentKind.MultiplyEquals: value = col + " * (" + Expr(a.NewValue) + ")"; break;
                        case AssignmentKind.DivideEquals: value = col + " / (" + Expr(a.NewValue) + ")"; break;
                        default: throw new TranslateException("UPDATE SET with " + a.AssignmentKind);
                    }
                    sets.Add(col + " = " + value);
                }
                sb.Append(string.Join(", ", sets));
                if (spec.WhereClause != null)
                {
                    if (spec.WhereClause.Cursor != null) throw new TranslateException("WHERE CURRENT OF");
                    sb.Append(" WHERE ").Append(Bool(spec.WhereClause.SearchCondition));
                }
                if (spec.TopRowFilter != null) sb.Append(Limit(spec.TopRowFilter, null));
                return new MariaSql { Sql = sb.ToString(), Params = _params };
            }
            finally { Pop(); }
        }

        public MariaSql Delete(DeleteStatement s)
        {
            var spec = s.DeleteSpecification;
            if (spec.OutputClause != null || spec.OutputIntoClause != null) throw new TranslateException("DELETE ... OUTPUT");
            if (!(spec.Target is NamedTableReference target)) throw new TranslateException("DELETE from " + spec.Target.GetType().Name);
            Push();
            try
            {
                string ctes = Ctes(s.WithCtesAndXmlNamespaces);
                var sb = new StringBuilder(ctes + "DELETE ");
                if (spec.FromClause != null)
                {
                    if (spec.TopRowFilter != null) throw new TranslateException("DELETE TOP with FROM");
                    bool inFrom = spec.FromClause.TableReferences.Any(t => TargetInFrom(target, t));
                    string from = string.Join(", ", spec.FromClause.TableReferences.Select(TableRef));
                    if (inFrom) sb.Append(Id(Lower(target.SchemaObject.BaseIdentifier.Value))).Append(" FROM ").Append(from);
                    else
                    {
                        string tr = TableRef(target);
                        sb.Append(target.Alias != null ? Id(Lower(target.Alias.Value)) : TableName(target.SchemaObject)).Append(" FROM ").Append(tr).Append(", ").Append(from);
                    }
                }
                else sb.Append("FROM ").Append(TableRef(target));
                if (spec.WhereClause != null)
                {
                    if (spec.WhereClause.Cursor != null) throw new TranslateException("WHERE CURRENT OF");
                    sb.Append(" WHERE ").Append(Bool(spec.WhereClause.SearchCondition));
                }
                if (spec.TopRowFilter != null) sb.Append(Limit(spec.TopRowFilter, null));
                return new MariaSql { Sql = sb.ToString(), Params = _params };
            }
            finally { Pop(); }
        }

        // ------------------------------------------------------------------ DDL

        /// <summary>A column definition in MariaDB form; pk is set when the column is declared PRIMARY KEY.</summary>
        public string ColumnDef(ColumnDefinition c, out bool pk, out bool unique, out bool identity, out bool nullableDefault, out bool withValues)
        {
            pk = false; unique = false; identity = false; withValues = false;
            if (c.ComputedColumnExpression != null) throw new TranslateException("computed columns");
            if (c.DataType == null) throw new TranslateException("a column without a data type");
            var t = TType.FromReference(c.DataType);
            var sb = new StringBuilder(Id(c.ColumnIdentifier.Value)).Append(' ').Append(t.ToMariaDdl(TextAbove));
            bool? nullable = null;
            foreach (var k in c.Constraints)
            {
                switch (k)
                {
                    case NullableConstraintDefinition nc: nullable = nc.Nullable; break;
                    case UniqueConstraintDefinition uc: if (uc.IsPrimaryKey) pk = true; else unique = true; break;
                    // CHECK constraints are dropped, so MariaDB stores rows that SQL Server would
                    // reject.
                    case CheckConstraintDefinition _: break;
                    default: throw new TranslateException("the column constraint " + k.GetType().Name);
                }
            }
            // The IDENTITY seed is not passed on: the column counts from MariaDB's own
            // AUTO_INCREMENT start, whereas SQL Server starts at the declared seed, for example
            // 1000 for IDENTITY(1000,1).
            if (c.IdentityOptions != null)
            {
                identity = true;
                if (c.IdentityOptions.IdentityIncrement != null && !(c.IdentityOptions.IdentityIncrement is IntegerLiteral inc && inc.Value == "1"))
                    throw new TranslateException("IDENTITY with an increment other than 1");
            }
            if (pk || identity) nullable = false;
            sb.Append(nullable == false ? " NOT NULL" : " NULL");
            nullableDefault = nullable != false;
            if (identity) sb.Append(" AUTO_INCREMENT");
            if (c.DefaultConstraint != null)
            {
                sb.Append(" DEFAULT ").Append(DefaultExpr(c.DefaultConstraint.Expression, t));
                withValues = c.DefaultConstraint.WithValues;
            }
            if (c.Collation != null) { /* collations other than the server's are not kept */ }
            return sb.ToString();
        }

        public string DefaultExpr(ScalarExpression e, TType t)
        {
            var inner = e;
            while (inner is ParenthesisExpression p) inner = p.Expression;
            if (inner is Literal || (inner is UnaryExpression u && u.Expression is Literal))
            {
                string x = Expr(inner);
                if (t.Kind == TK.Bit && inner is StringLiteral sl)
                    x = sl.Value.Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : sl.Value.Equals("false", StringComparison.OrdinalIgnoreCase) ? "0" : x;
                return x;
            }
            return "(" + Expr(inner) + ")";
        }

        public string IndexColumns(IList<ColumnWithSortOrder> cols, string db, string table)
        {
            var meta = _ctx.Columns(db ?? _ctx.CurrentDb, table);
            return string.Join(", ", cols.Select(c =>
            {
                string name = c.Column.MultiPartIdentifier.Identifiers[c.Column.MultiPartIdentifier.Count - 1].Value;
                string prefix = "";
                if (meta != null && meta.TryGetValue(name, out var m) && m.MariaType != null &&
                    (m.MariaType.Contains("text") || m.MariaType.Contains("blob"))) prefix = "(255)";
                return Id(name) + prefix + (c.SortOrder == SortOrder.Descending ? " DESC" : "");
            }));
        }
    }
}
