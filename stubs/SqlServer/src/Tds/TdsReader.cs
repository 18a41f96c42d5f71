// Stand-in for Microsoft SQL Server: reads the client side of the TDS protocol (packets, LOGIN7,
// SQL batches, RPC requests with typed parameters) as SqlClient sends it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SqlServerStandIn.Sql;

namespace SqlServerStandIn.Tds
{
    public sealed class TdsMessage
    {
        public byte Type;
        public byte Status;
        public byte[] Data;
        /// <summary>
        /// Both reset flags give the same full reset here; SQL Server keeps the open transaction
        /// when only the skip-transaction reset flag is set.
        /// </summary>
        public bool ResetConnection => (Status & 0x18) != 0;
    }

    public static class TdsPackets
    {
        /// <summary>Reads packets up to the end-of-message flag; null when the client has gone.</summary>
        public static TdsMessage ReadMessage(Stream s)
        {
            var ms = new MemoryStream();
            var header = new byte[8];
            byte type = 0, status = 0;
            bool first = true;
            while (true)
            {
                if (!ReadFull(s, header, 8)) return null;
                int len = (header[2] << 8) | header[3];
                if (first) { type = header[0]; status = header[1]; first = false; }
                var payload = new byte[len - 8];
                if (!ReadFull(s, payload, payload.Length)) return null;
                ms.Write(payload, 0, payload.Length);
                if ((header[1] & 1) != 0) break;
            }
            return new TdsMessage { Type = type, Status = status, Data = ms.ToArray() };
        }

        static bool ReadFull(Stream s, byte[] b, int n)
        {
            int off = 0;
            while (off < n)
            {
                int r = s.Read(b, off, n - off);
                if (r <= 0) return false;
                off += r;
            }
            return true;
        }
    }

    public sealed class Login7
    {
        public uint TdsVersion;
        public int PacketSize;
        public string HostName, UserName, Password, AppName, ServerName, Language, Database;

        /// <summary>
        /// Only SQL logins are read: the option flags and the SSPI block for integrated Windows
        /// authentication are ignored, though SQL Server accepts Windows logins.
        /// </summary>
        public static Login7 Parse(byte[] d)
        {
            var l = new Login7();
            l.TdsVersion = BitConverter.ToUInt32(d, 4);
            l.PacketSize = BitConverter.ToInt32(d, 8);
            string Str(int pos)
            {
                int off = BitConverter.ToUInt16(d, pos);
                int len = BitConverter.ToUInt16(d, pos + 2);
                return len == 0 ? "" : Encoding.Unicode.GetString(d, off, len * 2);
            }
            l.HostName = Str(36);
            l.UserName = Str(40);
            {
                int off = BitConverter.ToUInt16(d, 44);
                int len = BitConverter.ToUInt16(d, 46) * 2;
                var p = new byte[len];
                for (int i = 0; i < len; i++)
                {
                    byte b = (byte)(d[off + i] ^ 0xA5);
                    p[i] = (byte)((b << 4) | (b >> 4));
                }
                l.Password = Encoding.Unicode.GetString(p);
            }
            l.AppName = Str(48);
            l.ServerName = Str(52);
            l.Language = Str(64);
            l.Database = Str(68);
            return l;
        }
    }

    /// <summary>One RPC parameter as sent: name, output flag, TDS type and value.</summary>
    public sealed class RpcParam
    {
        public string Name;
        public bool IsOutput;
        public TType Type;
        public object Value;
    }

    public sealed class RpcRequest
    {
        public string ProcName;
        public int ProcId;
        public List<RpcParam> Params = new List<RpcParam>();
    }

    /// <summary>Cursor over a message payload.</summary>
    public sealed class TdsBuffer
    {
        readonly byte[] _d;
        public int Pos;
        public TdsBuffer(byte[] d, int pos = 0) { _d = d; Pos = pos; }
        public bool End => Pos >= _d.Length;
        public byte Byte() => _d[Pos++];
        public ushort UShort() { var v = BitConverter.ToUInt16(_d, Pos); Pos += 2; return v; }
        public int Int() { var v = BitConverter.ToInt32(_d, Pos); Pos += 4; return v; }
        public uint UInt() { var v = BitConverter.ToUInt32(_d, Pos); Pos += 4; return v; }
        public long Long() { var v = BitConverter.ToInt64(_d, Pos); Pos += 8; return v; }
        public ulong ULong() { var v = BitConverter.ToUInt64(_d, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(_d, Pos, b, 0, n); Pos += n; return b; }
        public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(_d, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => Ucs2(Byte());

        /// <summary>Skips ALL_HEADERS (TDS 7.2 and later), which begins SQL batch and RPC messages.</summary>
        public void SkipAllHeaders()
        {
            // The headers are skipped unread, including the transaction descriptor that SQL Server
            // uses to tie a request to an open transaction.
            if (_d.Length >= 4)
            {
                uint total = BitConverter.ToUInt32(_d, Pos);
                if (total >= 4 && total <= _d.Length - Pos) Pos += (int)total;
            }
        }
    }

    public static class RpcParser
    {
        static readonly Encoding Latin1;
        static RpcParser()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Latin1 = Encoding.GetEncoding(1252);
        }

        public static List<RpcRequest> Parse(byte[] data)
        {
            var list = new List<RpcRequest>();
            var b = new TdsBuffer(data);
            b.SkipAllHeaders();
            while (!b.End)
            {
                var r = new RpcRequest();
                int nameLen = b.UShort();
                if (nameLen == 0xFFFF) r.ProcId = b.UShort();
                else r.ProcName = b.Ucs2(nameLen);
                // The option flags have no effect, so a call sent with no-metadata or recompile
                // runs as a plain call.
                b.UShort(); // option flags
                while (!b.End)
                {
                    byte peek = data[b.Pos];
                    if (peek == 0x80 || peek == 0xFF || peek == 0xFE) { b.Pos++; break; }
                    var p = new RpcParam();
                    p.Name = b.BVarChar();
                    byte status = b.Byte();
                    p.IsOutput = (status & 1) != 0;
                    ReadTypeAndValue(b, p);
                    r.Params.Add(p);
                }
                list.Add(r);
            }
            return list;
        }

        static void ReadTypeAndValue(TdsBuffer b, RpcParam p)
        {
            byte t = b.Byte();
            switch (t)
            {
                case TdsTypes.NULLTYPE: p.Type = TType.Null; p.Value = DBNull.Value; return;
                case TdsTypes.INT1: p.Type = TType.TinyInt; p.Value = b.Byte(); return;
                case TdsTypes.BIT: p.Type = TType.Bit; p.Value = b.Byte() != 0; return;
                case TdsTypes.INT2: p.Type = TType.SmallInt; p.Value = (short)b.UShort(); return;
                case TdsTypes.INT4: p.Type = TType.Int; p.Value = b.Int(); return;
                case TdsTypes.INT8: p.Type = TType.BigInt; p.Value = b.Long(); return;
                case TdsTypes.FLT4: p.Type = TType.Real; p.Value = BitConverter.ToSingle(b.Bytes(4), 0); return;
                case TdsTypes.FLT8: p.Type = TType.Float; p.Value = BitConverter.ToDouble(b.Bytes(8), 0); return;
                case TdsTypes.DATETIME: p.Type = TType.DateTime; p.Value = DateTimeOf(b.Bytes(8)); return;
                // A smalldatetime parameter is typed as datetime here and a smallmoney parameter
                // as money, where SQL Server keeps the type the parameter was sent with.
                case TdsTypes.DATETIM4: p.Type = TType.DateTime; p.Value = SmallDateTimeOf(b.Bytes(4)); return;
                case TdsTypes.MONEY: p.Type = TType.Money; p.Value = MoneyOf(b.Bytes(8)); return;
                case TdsTypes.MONEY4: p.Type = TType.Money; p.Value = MoneyOf(b.Bytes(4)); return;
                case TdsTypes.INTN:
                    {
                        byte max = b.Byte();
                        p.Type = max == 1 ? TType.TinyInt : max == 2 ? TType.SmallInt : max == 8 ? TType.BigInt : TType.Int;
                        byte len = b.Byte();
                        p.Value = len == 0 ? DBNull.Value : len == 1 ? b.Byte() : len == 2 ? (short)b.UShort() : len == 4 ? b.Int() : (object)b.Long();
                        return;
                    }
                case TdsTypes.BITN:
                    { b.Byte(); p.Type = TType.Bit; byte len = b.Byte(); p.Value = len == 0 ? DBNull.Value : (object)(b.Byte() != 0); return; }
                case TdsTypes.FLTN:
                    {
                        byte max = b.Byte(); p.Type = max == 4 ? TType.Real : TType.Float;
                        byte len = b.Byte();
                        p.Value = len == 0 ? DBNull.Value : len == 4 ? BitConverter.ToSingle(b.Bytes(4), 0) : (object)BitConverter.ToDouble(b.Bytes(8), 0);
                        return;
                    }
                case TdsTypes.MONEYN:
                    { b.Byte(); p.Type = TType.Money; byte len = b.Byte(); p.Value = len == 0 ? DBNull.Value : (object)MoneyOf(b.Bytes(len)); return; }
                case TdsTypes.DATETIMN:
                    {
                        b.Byte(); p.Type = TType.DateTime; byte len = b.Byte();
                        p.Value = len == 0 ? DBNull.Value : len == 4 ? SmallDateTimeOf(b.Bytes(4)) : (object)DateTimeOf(b.Bytes(8));
                        return;
                    }
                case TdsTypes.DECIMALN:
                case TdsTypes.NUMERICN:
                    {
                        b.Byte(); byte prec = b.Byte(); byte scale = b.Byte();
                        p.Type = TType.Decimal(prec == 0 ? 38 : prec, scale);
                        byte len = b.Byte();
                        if (len == 0) { p.Value = DBNull.Value; return; }
                        byte sign = b.Byte();
                        var mag = b.Bytes(len - 1);
                        var big = new System.Numerics.BigInteger(mag, isUnsigned: true, isBigEndian: false);
                        decimal d = (decimal)big;
                        for (int i = 0; i < scale; i++) d /= 10m;
                        p.Value = sign == 0 ? -d : d;
                        return;
                    }
                case TdsTypes.GUID:
                    { b.Byte(); p.Type = TType.Guid; byte len = b.Byte(); p.Value = len == 0 ? DBNull.Value : (object)new Guid(b.Bytes(16)); return; }
                case TdsTypes.DATEN:
                    {
                        p.Type = TType.Date; byte len = b.Byte();
                        p.Value = len == 0 ? DBNull.Value : (object)DateOf(b.Bytes(3));
                        return;
                    }
                case TdsTypes.TIMEN:
                    {
                        byte scale = b.Byte(); p.Type = TType.Time; byte len = b.Byte();
                        p.Value = len == 0 ? DBNull.Value : (object)TimeOf(b.Bytes(len), scale);
                        return;
                    }
                case TdsTypes.DATETIME2N:
                    {
                        // The parameter is always typed with scale 7 whatever scale was sent,
                        // where SQL Server keeps the declared scale.
                        byte scale = b.Byte(); p.Type = new TType(TK.DateTime2, 0, 0, 7); byte len = b.Byte();
                        if (len == 0) { p.Value = DBNull.Value; return; }
                        var tb = b.Bytes(len - 3);
                        var db = b.Bytes(3);
                        p.Value = DateOf(db).Add(TimeOf(tb, scale));
                        return;
                    }
                case TdsTypes.DATETIMEOFFSETN:
                    {
                        // The value becomes a datetime2 shifted by the offset, so the offset
                        // itself is lost, where SQL Server keeps a datetimeoffset.
                        byte scale = b.Byte(); p.Type = new TType(TK.DateTime2, 0, 0, 7); byte len = b.Byte();
                        if (len == 0) { p.Value = DBNull.Value; return; }
                        var tb = b.Bytes(len - 5);
                        var db = b.Bytes(3);
                        short offset = (short)b.UShort();
                        p.Value = DateOf(db).Add(TimeOf(tb, scale)).AddMinutes(offset);
                        return;
                    }
                case TdsTypes.BIGVARCHR:
                case TdsTypes.BIGCHAR:
                case TdsTypes.NVARCHAR:
                case TdsTypes.NCHAR:
                    {
                        bool unicode = t == TdsTypes.NVARCHAR || t == TdsTypes.NCHAR;
                        int max = b.UShort();
                        // The five collation bytes are skipped, so non-Unicode text is always
                        // decoded as code page 1252, where SQL Server decodes it by the collation
                        // that was sent.
                        b.Bytes(5);
                        byte[] raw;
                        if (max == 0xFFFF) raw = ReadPlp(b);
                        else { int len = b.UShort(); raw = len == 0xFFFF ? null : b.Bytes(len); }
                        p.Type = TType.NVarChar(max == 0xFFFF ? -1 : (unicode ? max / 2 : max));
                        p.Type.Unicode = unicode;
                        p.Value = raw == null ? DBNull.Value : (object)(unicode ? Encoding.Unicode.GetString(raw) : Latin1.GetString(raw));
                        return;
                    }
                case TdsTypes.BIGVARBIN:
                case TdsTypes.BIGBINARY:
                    {
                        int max = b.UShort();
                        byte[] raw;
                        if (max == 0xFFFF) raw = ReadPlp(b);
                        else { int len = b.UShort(); raw = len == 0xFFFF ? null : b.Bytes(len); }
                        p.Type = TType.VarBinary(max == 0xFFFF ? -1 : max);
                        p.Value = raw == null ? DBNull.Value : (object)raw;
                        return;
                    }
                case TdsTypes.TEXT:
                case TdsTypes.NTEXT:
                case TdsTypes.IMAGE:
                    {
                        b.Int();
                        if (t != TdsTypes.IMAGE) b.Bytes(5);
                        int len = b.Int();
                        byte[] raw = len == -1 ? null : b.Bytes(len);
                        if (t == TdsTypes.IMAGE) { p.Type = TType.VarBinary(-1); p.Value = raw == null ? DBNull.Value : (object)raw; }
                        else
                        {
                            p.Type = TType.NVarChar(-1);
                            p.Type.Unicode = t == TdsTypes.NTEXT;
                            p.Value = raw == null ? DBNull.Value : (object)(t == TdsTypes.NTEXT ? Encoding.Unicode.GetString(raw) : Latin1.GetString(raw));
                        }
                        return;
                    }
            }
            // Types not listed above, such as xml, sql_variant, user-defined types and
            // table-valued parameters, are refused here, though SQL Server accepts them.
            throw new SqlError(8009, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter \"" + p.Name + "\": type 0x" + t.ToString("X2") + " is not handled by the SQL Server stand-in.", true);
        }

        static byte[] ReadPlp(TdsBuffer b)
        {
            ulong total = b.ULong();
            if (total == 0xFFFFFFFFFFFFFFFF) return null;
            var ms = new MemoryStream();
            while (true)
            {
                uint chunk = b.UInt();
                if (chunk == 0) break;
                var c = b.Bytes((int)chunk);
                ms.Write(c, 0, c.Length);
            }
            return ms.ToArray();
        }

        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        static DateTime DateTimeOf(byte[] x)
        {
            int days = BitConverter.ToInt32(x, 0);
            uint ticks = BitConverter.ToUInt32(x, 4);
            return Base1900.AddDays(days).AddTicks((long)Math.Round(ticks * (10000000.0 / 300.0)));
        }

        static DateTime SmallDateTimeOf(byte[] x)
        {
            return Base1900.AddDays(BitConverter.ToUInt16(x, 0)).AddMinutes(BitConverter.ToUInt16(x, 2));
        }

        static decimal MoneyOf(byte[] x)
        {
            if (x.Length == 4) return BitConverter.ToInt32(x, 0) / 10000m;
            long v = ((long)BitConverter.ToInt32(x, 0) << 32) | BitConverter.ToUInt32(x, 4);
            return v / 10000m;
        }

        static DateTime DateOf(byte[] x) => DateTime.MinValue.AddDays(x[0] | (x[1] << 8) | (x[2] << 16));

        static TimeSpan TimeOf(byte[] x, int scale)
        {
            long v = 0;
            for (int i = x.Length - 1; i >= 0; i--) v = (v << 8) | x[i];
            for (int i = scale; i < 7; i++) v *= 10;
            return new TimeSpan(v);
        }
    }
}
