// Stand-in for Microsoft SQL Server: writes the server side of the TDS protocol (tokens, types,
// values) in packets, as SqlClient reads them.
using System;
using System.IO;
using System.Numerics;
using System.Text;
using SqlServerStandIn.Sql;

namespace SqlServerStandIn.Tds
{
    public static class TdsTypes
    {
        public const byte INTN = 0x26, BITN = 0x68, DECIMALN = 0x6A, NUMERICN = 0x6C, FLTN = 0x6D, MONEYN = 0x6E,
            DATETIMN = 0x6F, DATEN = 0x28, TIMEN = 0x29, DATETIME2N = 0x2A, DATETIMEOFFSETN = 0x2B, GUID = 0x24,
            BIGVARBIN = 0xA5, BIGVARCHR = 0xA7, BIGBINARY = 0xAD, BIGCHAR = 0xAF, NVARCHAR = 0xE7, NCHAR = 0xEF,
            TEXT = 0x23, NTEXT = 0x63, IMAGE = 0x22,
            INT1 = 0x30, BIT = 0x32, INT2 = 0x34, INT4 = 0x38, DATETIM4 = 0x3A, FLT4 = 0x3B, MONEY = 0x3C,
            DATETIME = 0x3D, FLT8 = 0x3E, MONEY4 = 0x7A, INT8 = 0x7F, NULLTYPE = 0x1F;

        /// <summary>SQL_Latin1_General_CP1_CI_AS, the collation the stand-in reports.</summary>
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    }

    /// <summary>
    /// Buffers one response message and sends it in packets of the negotiated size; a full packet
    /// goes out at once, so large result sets stream.
    /// </summary>
    public sealed class TdsWriter
    {
        readonly Stream _stream;
        readonly MemoryStream _buf = new MemoryStream();
        byte _packetId = 1;
        public int PacketSize = 4096;
        public byte MessageType = 4;

        public TdsWriter(Stream stream) { _stream = stream; }

        public void Byte(byte b) { _buf.WriteByte(b); FlushFull(); }
        public void Bytes(byte[] b) { _buf.Write(b, 0, b.Length); FlushFull(); }
        public void Bytes(byte[] b, int off, int len) { _buf.Write(b, off, len); FlushFull(); }
        public void UShort(int v) { Bytes(new[] { (byte)v, (byte)(v >> 8) }); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void UInt(uint v) { Bytes(BitConverter.GetBytes(v)); }
        public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
        public void ULong(ulong v) { Bytes(BitConverter.GetBytes(v)); }
        public void BVarChar(string s) { s ??= ""; Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { s ??= ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        void FlushFull()
        {
            int payload = PacketSize - 8;
            while (_buf.Length > payload)
            {
                byte[] all = _buf.ToArray();
                SendPacket(all, 0, payload, false);
                _buf.SetLength(0);
                _buf.Write(all, payload, all.Length - payload);
            }
        }

        void SendPacket(byte[] data, int off, int len, bool eom)
        {
            var header = new byte[8];
            header[0] = MessageType;
            header[1] = (byte)(eom ? 1 : 0);
            int total = len + 8;
            header[2] = (byte)(total >> 8);
            header[3] = (byte)total;
            // Every packet carries the fixed SPID 0x0033, where a real SQL Server puts the process
            // id of the session.
            header[4] = 0; header[5] = 0x33;
            header[6] = _packetId++;
            header[7] = 0;
            _stream.Write(header, 0, 8);
            _stream.Write(data, off, len);
        }

        /// <summary>Ends the message: the last packet carries the end-of-message flag.</summary>
        public void EndMessage()
        {
            byte[] all = _buf.ToArray();
            _buf.SetLength(0);
            SendPacket(all, 0, all.Length, true);
            _stream.Flush();
            _packetId = 1;
        }

        // ---- tokens ----

        public const ushort DONE_FINAL = 0, DONE_MORE = 1, DONE_ERROR = 2, DONE_INXACT = 4, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
        public const byte TOKEN_DONE = 0xFD, TOKEN_DONEPROC = 0xFE, TOKEN_DONEINPROC = 0xFF;

        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            Byte(token);
            UShort(status);
            UShort(curCmd);
            Long(count);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            var body = new MemoryStream();
            body.WriteByte(type);
            WriteB(body, newValue);
            WriteB(body, oldValue);
            Byte(0xE3);
            UShort((int)body.Length);
            Bytes(body.ToArray());
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            Byte(0xE3);
            UShort(1 + 1 + newValue.Length + 1 + oldValue.Length);
            Byte(type);
            Byte((byte)newValue.Length); Bytes(newValue);
            Byte((byte)oldValue.Length); Bytes(oldValue);
        }

        static void WriteB(MemoryStream ms, string s)
        {
            s ??= "";
            ms.WriteByte((byte)s.Length);
            var b = Encoding.Unicode.GetBytes(s);
            ms.Write(b, 0, b.Length);
        }

        public void Message(bool error, int number, byte state, byte cls, string text, string server, string proc, int line)
        {
            text ??= "";
            if (text.Length > 4000) text = text.Substring(0, 4000);
            int len = 4 + 1 + 1 + 2 + text.Length * 2 + 1 + (server ?? "").Length * 2 + 1 + (proc ?? "").Length * 2 + 4;
            Byte(error ? (byte)0xAA : (byte)0xAB);
            UShort(len);
            Int(number);
            Byte(state);
            Byte(cls);
            UsVarChar(text);
            BVarChar(server);
            BVarChar(proc);
            Int(line);
        }

        public void LoginAck(uint tdsVersion, string progName, byte major, byte minor, ushort build)
        {
            Byte(0xAD);
            UShort(1 + 4 + 1 + progName.Length * 2 + 4);
            Byte(1);
            Byte((byte)(tdsVersion >> 24)); Byte((byte)(tdsVersion >> 16)); Byte((byte)(tdsVersion >> 8)); Byte((byte)tdsVersion);
            BVarChar(progName);
            Byte(major); Byte(minor); Byte((byte)(build >> 8)); Byte((byte)build);
        }

        public void ColMetadata(ColumnInfo[] cols)
        {
            Byte(0x81);
            UShort(cols.Length);
            foreach (var c in cols)
            {
                UInt(0);            // user type
                // Every column is flagged nullable with updateability unknown, whatever the column
                // is; a real server reports each column's own nullability.
                UShort(0x0001 | 0x0008); // nullable, updateable unknown
                TypeInfo(c.Type);
                BVarChar(c.Name ?? "");
            }
        }

        public void ReturnStatus(int value) { Byte(0x79); Int(value); }

        public void ReturnValue(int ordinal, string name, TType type, object value)
        {
            Byte(0xAC);
            UShort(ordinal);
            BVarChar(name);
            Byte(0x01);
            UInt(0);
            UShort(0x0001);
            TypeInfo(type);
            Value(type, value);
        }

        public static bool IsPlp(TType t) =>
            (t.Kind == TK.String && (t.Length < 0 || t.Length > 4000)) || (t.Kind == TK.Binary && (t.Length < 0 || t.Length > 8000));

        public void TypeInfo(TType t)
        {
            switch (t.Kind)
            {
                case TK.Null: Byte(TdsTypes.INTN); Byte(4); break;
                case TK.Bit: Byte(TdsTypes.BITN); Byte(1); break;
                case TK.TinyInt: Byte(TdsTypes.INTN); Byte(1); break;
                case TK.SmallInt: Byte(TdsTypes.INTN); Byte(2); break;
                case TK.Int: Byte(TdsTypes.INTN); Byte(4); break;
                case TK.BigInt: Byte(TdsTypes.INTN); Byte(8); break;
                // The length byte is always 17, where SQL Server sizes DECIMALN by precision (5,
                // 9, 13 or 17 bytes); Value writes 17 to match.
                case TK.Decimal: Byte(TdsTypes.DECIMALN); Byte(17); Byte(t.Precision); Byte(t.Scale); break;
                case TK.Money: Byte(TdsTypes.MONEYN); Byte(8); break;
                case TK.SmallMoney: Byte(TdsTypes.MONEYN); Byte(4); break;
                case TK.Float: Byte(TdsTypes.FLTN); Byte(8); break;
                case TK.Real: Byte(TdsTypes.FLTN); Byte(4); break;
                case TK.DateTime:
                // Smalldatetime goes out as an 8-byte DATETIMN, the same as datetime; a real
                // server sends it with length 4.
                case TK.SmallDateTime: Byte(TdsTypes.DATETIMN); Byte(8); break;
                // The scale is always 7 here for datetime2, and for time below, where a real
                // server sends the column's declared scale.
                case TK.DateTime2: Byte(TdsTypes.DATETIME2N); Byte(7); break;
                case TK.Date: Byte(TdsTypes.DATEN); break;
                case TK.Time: Byte(TdsTypes.TIMEN); Byte(7); break;
                case TK.Guid: Byte(TdsTypes.GUID); Byte(16); break;
                // All strings go out as NVARCHAR with the one fixed collation, and all binaries go
                // out as varbinary. SQL Server sends char, varchar, nchar and binary columns with
                // their own type tokens and the column's collation.
                case TK.String:
                    Byte(TdsTypes.NVARCHAR);
                    UShort(IsPlp(t) ? 0xFFFF : Math.Max(1, t.Length) * 2);
                    Bytes(TdsTypes.Collation);
                    break;
                case TK.Binary:
                    Byte(TdsTypes.BIGVARBIN);
                    UShort(IsPlp(t) ? 0xFFFF : Math.Max(1, t.Length));
                    break;
                default: throw new InvalidOperationException("type " + t);
            }
        }

        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
        static readonly DateTime Min1753 = new DateTime(1753, 1, 1);

        /// <summary>Writes one value of a column or parameter whose TYPE_INFO was written for t.</summary>
        public void Value(TType t, object v)
        {
            bool isNull = v == null || v is DBNull;
            if (!isNull) v = t.Coerce(v);
            switch (t.Kind)
            {
                case TK.Null: Byte(0); return;
                case TK.Bit:
                    if (isNull) { Byte(0); return; }
                    Byte(1); Byte((bool)v ? (byte)1 : (byte)0); return;
                case TK.TinyInt:
                    if (isNull) { Byte(0); return; }
                    Byte(1); Byte((byte)v); return;
                case TK.SmallInt:
                    if (isNull) { Byte(0); return; }
                    Byte(2); UShort((ushort)(short)v); return;
                case TK.Int:
                    if (isNull) { Byte(0); return; }
                    Byte(4); Int((int)v); return;
                case TK.BigInt:
                    if (isNull) { Byte(0); return; }
                    Byte(8); Long((long)v); return;
                case TK.Decimal:
                    {
                        if (isNull) { Byte(0); return; }
                        decimal d = (decimal)v;
                        Byte(17);
                        Byte(d < 0 ? (byte)0 : (byte)1);
                        BigInteger m = ScaledMantissa(Math.Abs(d), t.Scale);
                        var bytes = new byte[16];
                        var mb = m.ToByteArray();
                        Array.Copy(mb, bytes, Math.Min(16, mb.Length));
                        Bytes(bytes);
                        return;
                    }
                case TK.Money:
                    {
                        if (isNull) { Byte(0); return; }
                        long m = (long)decimal.Round((decimal)v * 10000m, 0, MidpointRounding.AwayFromZero);
                        Byte(8); Int((int)(m >> 32)); UInt((uint)m);
                        return;
                    }
                case TK.SmallMoney:
                    {
                        if (isNull) { Byte(0); return; }
                        int m = (int)decimal.Round((decimal)v * 10000m, 0, MidpointRounding.AwayFromZero);
                        Byte(4); Int(m);
                        return;
                    }
                case TK.Float:
                    if (isNull) { Byte(0); return; }
                    Byte(8); Bytes(BitConverter.GetBytes((double)v)); return;
                case TK.Real:
                    if (isNull) { Byte(0); return; }
                    Byte(4); Bytes(BitConverter.GetBytes((float)v)); return;
                case TK.DateTime:
                case TK.SmallDateTime:
                    {
                        if (isNull) { Byte(0); return; }
                        var dt = (DateTime)v;
                        if (dt < Min1753) dt = Min1753;
                        int days = (int)(dt.Date - Base1900).TotalDays;
                        long ticks = (long)Math.Round(dt.TimeOfDay.Ticks / 10000.0 * 0.3);
                        if (ticks >= 25920000) { days++; ticks = 0; }
                        Byte(8); Int(days); UInt((uint)ticks);
                        return;
                    }
                case TK.DateTime2:
                    {
                        if (isNull) { Byte(0); return; }
                        var dt = (DateTime)v;
                        Byte(8);
                        long tt = dt.TimeOfDay.Ticks;
                        Bytes(new[] { (byte)tt, (byte)(tt >> 8), (byte)(tt >> 16), (byte)(tt >> 24), (byte)(tt >> 32) });
                        int dd = (int)(dt.Date - DateTime.MinValue).TotalDays;
                        Bytes(new[] { (byte)dd, (byte)(dd >> 8), (byte)(dd >> 16) });
                        return;
                    }
                case TK.Date:
                    {
                        if (isNull) { Byte(0); return; }
                        var dt = (DateTime)v;
                        int dd = (int)(dt.Date - DateTime.MinValue).TotalDays;
                        Byte(3); Bytes(new[] { (byte)dd, (byte)(dd >> 8), (byte)(dd >> 16) });
                        return;
                    }
                case TK.Time:
                    {
                        if (isNull) { Byte(0); return; }
                        long tt = ((TimeSpan)v).Ticks % TimeSpan.TicksPerDay;
                        if (tt < 0) tt += TimeSpan.TicksPerDay;
                        Byte(5); Bytes(new[] { (byte)tt, (byte)(tt >> 8), (byte)(tt >> 16), (byte)(tt >> 24), (byte)(tt >> 32) });
                        return;
                    }
                case TK.Guid:
                    if (isNull) { Byte(0); return; }
                    Byte(16); Bytes(((Guid)v).ToByteArray()); return;
                case TK.String:
                    {
                        byte[] b = isNull ? null : Encoding.Unicode.GetBytes((string)v);
                        if (IsPlp(t)) Plp(b);
                        else if (b == null) UShort(0xFFFF);
                        else { if (b.Length > 8000) throw new SqlError(8152, "String or binary data would be truncated."); UShort(b.Length); Bytes(b); }
                        return;
                    }
                case TK.Binary:
                    {
                        byte[] b = isNull ? null : (byte[])v;
                        if (IsPlp(t)) Plp(b);
                        else if (b == null) UShort(0xFFFF);
                        else { UShort(b.Length); Bytes(b); }
                        return;
                    }
            }
            throw new InvalidOperationException("type " + t);
        }

        void Plp(byte[] b)
        {
            if (b == null) { ULong(0xFFFFFFFFFFFFFFFF); return; }
            ULong((ulong)b.Length);
            if (b.Length > 0) { UInt((uint)b.Length); Bytes(b); }
            UInt(0);
        }

        static BigInteger ScaledMantissa(decimal d, int scale)
        {
            int[] bits = decimal.GetBits(d);
            int e = (bits[3] >> 16) & 0xFF;
            var m = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
            if (scale >= e) return m * BigInteger.Pow(10, scale - e);
            var div = BigInteger.Pow(10, e - scale);
            var q = BigInteger.DivRem(m, div, out var r);
            if (r * 2 >= div) q += 1;
            return q;
        }
    }

    public sealed class ColumnInfo
    {
        public string Name;
        public TType Type;
        public ColumnInfo(string name, TType type) { Name = name; Type = type; }
    }
}
