// Stand-in for Microsoft SQL Server: the SQL Server data types as the stand-in models them, how
// each maps to a MariaDB column or CAST type, and how values are brought to a type.
using System;
using System.Globalization;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn.Sql
{
    /// <summary>
    /// Models SQL Server data types as a kind plus length, precision and scale. FromReference
    /// builds a TType from a T-SQL declaration, and FromMariaColumn builds one from a MariaDB
    /// column description. ToMariaDdl and ToMariaCast render a TType as MariaDB text. Higher picks
    /// the result type of two operands by precedence. Coerce brings a .NET value to the type and
    /// raises SqlError with SQL Server's error numbers when conversion fails.
    /// </summary>
    public enum TK
    {
        Null, Bit, TinyInt, SmallInt, Int, BigInt, Decimal, Money, SmallMoney, Float, Real,
        String, Binary, DateTime, SmallDateTime, DateTime2, Date, Time, Guid
    }

    public sealed class TType
    {
        public TK Kind;
        /// <summary>Characters for strings, bytes for binary; -1 means MAX.</summary>
        public int Length;
        public byte Precision;
        public byte Scale;
        public bool Unicode = true;
        public bool Fixed;

        public TType(TK kind, int length = 0, byte precision = 0, byte scale = 0)
        {
            Kind = kind; Length = length; Precision = precision; Scale = scale;
        }

        public static readonly TType Null = new TType(TK.Null);
        public static readonly TType Bit = new TType(TK.Bit);
        public static readonly TType TinyInt = new TType(TK.TinyInt);
        public static readonly TType SmallInt = new TType(TK.SmallInt);
        public static readonly TType Int = new TType(TK.Int);
        public static readonly TType BigInt = new TType(TK.BigInt);
        public static readonly TType Money = new TType(TK.Money, 0, 19, 4);
        public static readonly TType Float = new TType(TK.Float);
        public static readonly TType Real = new TType(TK.Real);
        public static readonly TType DateTime = new TType(TK.DateTime);
        public static readonly TType Date = new TType(TK.Date);
        public static readonly TType Time = new TType(TK.Time, 0, 0, 7);
        public static readonly TType Guid = new TType(TK.Guid);
        public static TType NVarChar(int n) => new TType(TK.String, n);
        public static TType VarBinary(int n) => new TType(TK.Binary, n);
        public static TType Decimal(int p, int s) => new TType(TK.Decimal, 0, (byte)Math.Min(38, Math.Max(1, p)), (byte)Math.Max(0, Math.Min(s, Math.Min(38, Math.Max(1, p)))));

        public bool IsString => Kind == TK.String;
        public bool IsInteger => Kind == TK.Bit || Kind == TK.TinyInt || Kind == TK.SmallInt || Kind == TK.Int || Kind == TK.BigInt;
        public bool IsExactNumeric => IsInteger || Kind == TK.Decimal || Kind == TK.Money || Kind == TK.SmallMoney;
        public bool IsNumeric => IsExactNumeric || Kind == TK.Float || Kind == TK.Real;
        public bool IsDateTime => Kind == TK.DateTime || Kind == TK.SmallDateTime || Kind == TK.DateTime2 || Kind == TK.Date;

        /// <summary>SQL Server's data type precedence: the higher one wins in an expression.</summary>
        public int Precedence
        {
            get
            {
                switch (Kind)
                {
                    case TK.DateTime2: return 30;
                    case TK.DateTime: return 29;
                    case TK.SmallDateTime: return 28;
                    case TK.Date: return 27;
                    case TK.Time: return 26;
                    case TK.Float: return 25;
                    case TK.Real: return 24;
                    case TK.Decimal: return 23;
                    case TK.Money: return 22;
                    case TK.SmallMoney: return 21;
                    case TK.BigInt: return 20;
                    case TK.Int: return 19;
                    case TK.SmallInt: return 18;
                    case TK.TinyInt: return 17;
                    case TK.Bit: return 16;
                    case TK.Guid: return 15;
                    case TK.String: return 10;
                    case TK.Binary: return 5;
                    default: return 0;
                }
            }
        }

        public static TType Higher(TType a, TType b)
        {
            if (a == null) return b;
            if (b == null) return a;
            if (a.Kind == TK.Null) return b;
            if (b.Kind == TK.Null) return a;
            if (a.Kind == TK.Decimal && b.Kind == TK.Decimal)
            {
                int s = Math.Max(a.Scale, b.Scale);
                int ip = Math.Max(a.Precision - a.Scale, b.Precision - b.Scale);
                return Decimal(ip + s, s);
            }
            if (a.Kind == TK.String && b.Kind == TK.String)
                return NVarChar(a.Length < 0 || b.Length < 0 ? -1 : Math.Max(a.Length, b.Length));
            return a.Precedence >= b.Precedence ? a : b;
        }

        public override string ToString()
        {
            switch (Kind)
            {
                case TK.String: return (Unicode ? "nvarchar(" : "varchar(") + (Length < 0 ? "max" : Length.ToString()) + ")";
                case TK.Binary: return "varbinary(" + (Length < 0 ? "max" : Length.ToString()) + ")";
                case TK.Decimal: return "decimal(" + Precision + "," + Scale + ")";
                default: return Kind.ToString().ToLowerInvariant();
            }
        }

        /// <summary>Reads a T-SQL type reference (NVARCHAR(50), DECIMAL(12,2), sysname...).</summary>
        public static TType FromReference(DataTypeReference dt)
        {
            if (dt is SqlDataTypeReference s)
            {
                int p0 = -2, p1 = -2;
                if (s.Parameters.Count > 0) p0 = s.Parameters[0] is MaxLiteral ? -1 : int.Parse(s.Parameters[0].Value, CultureInfo.InvariantCulture);
                if (s.Parameters.Count > 1) p1 = int.Parse(s.Parameters[1].Value, CultureInfo.InvariantCulture);
                switch (s.SqlDataTypeOption)
                {
                    case SqlDataTypeOption.BigInt: return BigInt;
                    case SqlDataTypeOption.Int: return Int;
                    case SqlDataTypeOption.SmallInt: return SmallInt;
                    case SqlDataTypeOption.TinyInt: return TinyInt;
                    case SqlDataTypeOption.Bit: return Bit;
                    case SqlDataTypeOption.Decimal:
                    case SqlDataTypeOption.Numeric:
                        return Decimal(p0 == -2 ? 18 : p0, p1 == -2 ? 0 : p1);
                    case SqlDataTypeOption.Money: return Money;
                    case SqlDataTypeOption.SmallMoney: return new TType(TK.SmallMoney, 0, 10, 4);
                    case SqlDataTypeOption.Float: return p0 != -2 && p0 <= 24 ? Real : Float;
                    case SqlDataTypeOption.Real: return Real;
                    case SqlDataTypeOption.DateTime: return DateTime;
                    case SqlDataTypeOption.SmallDateTime: return new TType(TK.SmallDateTime);
                    case SqlDataTypeOption.DateTime2: return new TType(TK.DateTime2, 0, 0, (byte)(p0 == -2 ? 7 : p0));
                    case SqlDataTypeOption.Date: return Date;
                    case SqlDataTypeOption.Time: return new TType(TK.Time, 0, 0, (byte)(p0 == -2 ? 7 : p0));
                    case SqlDataTypeOption.Char:
                    case SqlDataTypeOption.VarChar:
                    case SqlDataTypeOption.NChar:
                    case SqlDataTypeOption.NVarChar:
                        {
                            var t = NVarChar(p0 == -2 ? 1 : p0);
                            t.Unicode = s.SqlDataTypeOption == SqlDataTypeOption.NChar || s.SqlDataTypeOption == SqlDataTypeOption.NVarChar;
                            t.Fixed = s.SqlDataTypeOption == SqlDataTypeOption.NChar || s.SqlDataTypeOption == SqlDataTypeOption.Char;
                            return t;
                        }
                    case SqlDataTypeOption.Text:
                        { var t = NVarChar(-1); t.Unicode = false; return t; }
                    case SqlDataTypeOption.NText: return NVarChar(-1);
                    case SqlDataTypeOption.Binary:
                    case SqlDataTypeOption.VarBinary:
                        return VarBinary(p0 == -2 ? 1 : p0);
                    case SqlDataTypeOption.Image: return VarBinary(-1);
                    case SqlDataTypeOption.UniqueIdentifier: return Guid;
                    case SqlDataTypeOption.Timestamp:
                    case SqlDataTypeOption.Rowversion: return VarBinary(8);
                }
                throw new TranslateException("the data type " + s.SqlDataTypeOption.ToString().ToUpperInvariant());
            }
            if (dt is UserDataTypeReference u && u.Name.BaseIdentifier.Value.Equals("sysname", StringComparison.OrdinalIgnoreCase))
                return NVarChar(128);
            throw new TranslateException("the data type " + (dt?.Name?.BaseIdentifier?.Value ?? "?"));
        }

        /// <summary>The MariaDB column type used for this type in CREATE/ALTER TABLE.</summary>
        public string ToMariaDdl(int textAbove = 2000)
        {
            switch (Kind)
            {
                case TK.Bit: return "TINYINT(1)";
                case TK.TinyInt: return "TINYINT UNSIGNED";
                case TK.SmallInt: return "SMALLINT";
                case TK.Int: return "INT";
                case TK.BigInt: return "BIGINT";
                case TK.Decimal: return "DECIMAL(" + Precision + "," + Scale + ")";
                case TK.Money: return "DECIMAL(19,4)";
                case TK.SmallMoney: return "DECIMAL(10,4)";
                case TK.Float: return "DOUBLE";
                case TK.Real: return "FLOAT";
                case TK.String:
                    if (Length < 0) return "LONGTEXT";
                    if (Length > textAbove) return Length > 16000 ? "MEDIUMTEXT" : "TEXT";
                    return (Fixed ? "CHAR(" : "VARCHAR(") + Length + ")";
                case TK.Binary:
                    if (Length < 0 || Length > 8000) return "LONGBLOB";
                    return "VARBINARY(" + Length + ")";
                case TK.DateTime: return "DATETIME(3)";
                case TK.SmallDateTime: return "DATETIME";
                case TK.DateTime2: return "DATETIME(6)";
                case TK.Date: return "DATE";
                case TK.Time: return "TIME(6)";
                case TK.Guid: return "CHAR(36)";
            }
            throw new TranslateException("the data type " + this);
        }

        /// <summary>Reads a MariaDB column as INFORMATION_SCHEMA.COLUMNS describes it.</summary>
        public static TType FromMariaColumn(string dataType, string columnType, long? charLen, long? precision, long? scale)
        {
            dataType = dataType.ToLowerInvariant();
            columnType = (columnType ?? "").ToLowerInvariant();
            switch (dataType)
            {
                case "tinyint":
                    if (columnType.StartsWith("tinyint(1)") && !columnType.Contains("unsigned")) return Bit;
                    return columnType.Contains("unsigned") ? TinyInt : SmallInt;
                case "smallint": return columnType.Contains("unsigned") ? Int : SmallInt;
                case "mediumint":
                case "int": return columnType.Contains("unsigned") ? BigInt : Int;
                case "bigint": return columnType.Contains("unsigned") ? Decimal(20, 0) : BigInt;
                case "bit": return Bit;
                case "decimal": return Decimal((int)(precision ?? 18), (int)(scale ?? 0));
                case "double": return Float;
                case "float": return Real;
                case "char":
                    if (charLen == 36) return Guid;
                    { var t = NVarChar((int)(charLen ?? 1)); t.Fixed = true; return t; }
                case "varchar": return NVarChar((int)(charLen ?? 1));
                case "tinytext":
                case "text":
                case "mediumtext":
                case "longtext": return NVarChar(-1);
                case "binary":
                case "varbinary": return VarBinary((int)(charLen ?? 1));
                case "tinyblob":
                case "blob":
                case "mediumblob":
                case "longblob": return VarBinary(-1);
                case "datetime":
                case "timestamp": return columnType.Contains("(6)") ? new TType(TK.DateTime2, 0, 0, 7) : DateTime;
                case "date": return Date;
                case "time": return Time;
            }
            return null;
        }

        /// <summary>The target of a MariaDB CAST for this type; null when the value needs no CAST.</summary>
        public string ToMariaCast()
        {
            switch (Kind)
            {
                case TK.Bit:
                case TK.TinyInt:
                case TK.SmallInt:
                case TK.Int:
                // Every integer kind casts to SIGNED, which is a 64-bit integer in MariaDB, so
                // such a CAST does no range check. SQL Server differs: CAST(300 AS tinyint) there
                // raises an arithmetic overflow.
                case TK.BigInt: return "SIGNED";
                case TK.Decimal: return "DECIMAL(" + Precision + "," + Scale + ")";
                case TK.Money: return "DECIMAL(19,4)";
                case TK.SmallMoney: return "DECIMAL(10,4)";
                case TK.Float: return "DOUBLE";
                case TK.Real: return "FLOAT";
                case TK.String: return Length < 0 ? "CHAR" : "CHAR(" + Length + ")";
                case TK.Binary: return Length < 0 ? "BINARY" : "BINARY(" + Length + ")";
                case TK.DateTime:
                case TK.SmallDateTime: return "DATETIME(3)";
                case TK.DateTime2: return "DATETIME(6)";
                case TK.Date: return "DATE";
                case TK.Time: return "TIME(6)";
                case TK.Guid: return "CHAR(36)";
            }
            throw new TranslateException("CAST to " + this);
        }

        /// <summary>
        /// Brings a .NET value to this type, as SQL Server's implicit or explicit conversion would;
        /// a value that does not convert raises SQL Server's conversion error.
        /// </summary>
        public object Coerce(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            try
            {
                switch (Kind)
                {
                    case TK.Null: return v;
                    case TK.Bit:
                        if (v is bool) return v;
                        if (v is string bs)
                        {
                            bs = bs.Trim();
                            if (bs.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                            if (bs.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
                            return decimal.Parse(bs, NumberStyles.Float, CultureInfo.InvariantCulture) != 0;
                        }
                        return Convert.ToDecimal(v, CultureInfo.InvariantCulture) != 0;
                    case TK.TinyInt: return checked((byte)IntegerOf(v));
                    case TK.SmallInt: return checked((short)IntegerOf(v));
                    case TK.Int: return checked((int)IntegerOf(v));
                    case TK.BigInt: return IntegerOf(v);
                    case TK.Decimal:
                    case TK.Money:
                    case TK.SmallMoney:
                        {
                            decimal d = DecimalOf(v);
                            d = Math.Round(d, Kind == TK.Decimal ? Scale : 4, MidpointRounding.AwayFromZero);
                            // Only decimal gets a range check here, so Money and SmallMoney accept
                            // any value. SQL Server instead raises an overflow outside their
                            // ranges; for smallmoney that means beyond 214,748.3647.
                            if (Kind == TK.Decimal && Precision - Scale <= 28)
                            {
                                decimal limit = Pow10(Precision - Scale);
                                if (Math.Abs(Math.Truncate(d)) >= limit) throw new SqlError(8115, "Arithmetic overflow error converting numeric to data type numeric.");
                            }
                            return d;
                        }
                    case TK.Float:
                        if (v is string fs) return double.Parse(fs.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
                        if (v is bool fb) return fb ? 1.0 : 0.0;
                        return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    case TK.Real:
                        if (v is string rs) return float.Parse(rs.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
                        return Convert.ToSingle(v, CultureInfo.InvariantCulture);
                    case TK.String:
                        {
                            string s = StringOf(v);
                            // A longer string is cut silently, as SQL Server's CAST does, and a
                            // fixed-length string is not padded. SQL Server pads CHAR(n) with
                            // spaces to n, and in an INSERT it raises a truncation error rather
                            // than cutting.
                            if (Length > 0 && s.Length > Length) s = s.Substring(0, Length);
                            return s;
                        }
                    case TK.Binary:
                        if (v is byte[] b)
                        {
                            if (Length > 0 && b.Length > Length) { var c = new byte[Length]; Array.Copy(b, c, Length); return c; }
                            return b;
                        }
                        if (v is string bstr) return System.Text.Encoding.Unicode.GetBytes(bstr);
                        if (v is Guid g) return g.ToByteArray();
                        break;
                    case TK.DateTime:
                    case TK.SmallDateTime:
                    case TK.DateTime2:
                        // The value comes back unrounded in this stub. SQL Server rounds datetime
                        // to 1/300-second steps and smalldatetime to the minute.
                        if (v is DateTime) return v;
                        if (v is DateTimeOffset dto) return dto.DateTime;
                        if (v is string ds) return ParseDate(ds);
                        if (v is TimeSpan ts0) return new System.DateTime(1900, 1, 1).Add(ts0);
                        // A number counts days from 1900-01-01, so 1 gives 1900-01-02, as SQL
                        // Server does for datetime. This stub also accepts a number for datetime2,
                        // which SQL Server refuses with an explicit-conversion error.
                        if (IsNumber(v)) return new System.DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v, CultureInfo.InvariantCulture));
                        break;
                    case TK.Date:
                        if (v is DateTime dd) return dd.Date;
                        if (v is string dds) return ParseDate(dds).Date;
                        break;
                    case TK.Time:
                        if (v is TimeSpan) return v;
                        if (v is DateTime dt) return dt.TimeOfDay;
                        if (v is string tss) return TimeSpan.Parse(tss, CultureInfo.InvariantCulture);
                        break;
                    case TK.Guid:
                        if (v is Guid) return v;
                        if (v is string gs) return System.Guid.Parse(gs);
                        if (v is byte[] gb && gb.Length == 16) return new Guid(gb);
                        break;
                }
            }
            catch (SqlError) { throw; }
            catch (OverflowException)
            {
                throw new SqlError(8115, "Arithmetic overflow error converting expression to data type " + this + ".");
            }
            catch (Exception)
            {
                throw new SqlError(245, "Conversion failed when converting the value '" + StringOf(v) + "' to data type " + this + ".");
            }
            throw new SqlError(529, "Explicit conversion from data type " + v.GetType().Name + " to " + this + " is not allowed.");
        }

        static bool IsNumber(object v) => v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong || v is decimal || v is double || v is float;

        static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

        static long IntegerOf(object v)
        {
            if (v is bool b) return b ? 1 : 0;
            if (v is string s)
            {
                s = s.Trim();
                if (s.Length == 0) return 0;
                return long.Parse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture);
            }
            if (v is decimal d) return checked((long)decimal.Truncate(d));
            if (v is double db) return checked((long)Math.Truncate(db));
            if (v is float f) return checked((long)Math.Truncate(f));
            if (v is ulong ul) return checked((long)ul);
            return Convert.ToInt64(v, CultureInfo.InvariantCulture);
        }

        static decimal DecimalOf(object v)
        {
            if (v is bool b) return b ? 1 : 0;
            if (v is string s) return decimal.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
            if (v is double d) return (decimal)d;
            if (v is float f) return (decimal)f;
            return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
        }

        public static string StringOf(object v)
        {
            switch (v)
            {
                case null: return null;
                case DBNull _: return null;
                case string s: return s;
                case bool b: return b ? "1" : "0";
                case DateTime dt:
                    // SQL Server's default style 0 for datetime to varchar: "Jan  1 2024 12:00AM".
                    return dt.ToString("MMM", CultureInfo.InvariantCulture) + " " + dt.Day.ToString(CultureInfo.InvariantCulture).PadLeft(2) + " " + dt.Year + " " + (dt.Hour % 12 == 0 ? 12 : dt.Hour % 12).ToString(CultureInfo.InvariantCulture).PadLeft(2) + ":" + dt.Minute.ToString("00", CultureInfo.InvariantCulture) + (dt.Hour < 12 ? "AM" : "PM");
                case decimal d: return d.ToString(CultureInfo.InvariantCulture);
                // A float keeps its round-trip digits here. SQL Server's default float-to-varchar
                // conversion keeps at most six digits and switches to scientific notation, so
                // 123456789 becomes 1.23457e+008.
                case double db: return db.ToString("R", CultureInfo.InvariantCulture);
                case float f: return f.ToString("R", CultureInfo.InvariantCulture);
                case byte[] bytes: return System.Text.Encoding.Unicode.GetString(bytes);
                case Guid g: return g.ToString().ToUpperInvariant();
                case IFormattable fo: return fo.ToString(null, CultureInfo.InvariantCulture);
            }
            return v.ToString();
        }

        static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd",
            "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.FFF",
            "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd", "MM/dd/yyyy HH:mm:ss", "MM/dd/yyyy", "M/d/yyyy", "M/d/yyyy H:mm:ss"
        };

        static DateTime ParseDate(string s)
        {
            return System.DateTime.ParseExact(s.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
        }
    }
}
