// Stand-in for Microsoft SQL Server: one client connection. It answers PRELOGIN (no
// encryption), LOGIN7 (against the configured logins), SQL batches, RPC calls and attention
// packets, and opens the MariaDB connection the session's statements run on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;
using SqlServerStandIn.Sql;

namespace SqlServerStandIn.Tds
{
    public sealed class TdsConnection
    {
        readonly TcpClient _client;
        readonly Config _cfg;
        readonly int _spid;
        Stream _stream;
        TdsWriter _w;
        Session _session;
        MySqlConnection _my;

        public TdsConnection(TcpClient client, Config cfg, int spid)
        {
            _client = client;
            _cfg = cfg;
            _spid = spid;
        }

        public void Run()
        {
            try
            {
                _client.NoDelay = true;
                _stream = _client.GetStream();
                _w = new TdsWriter(_stream);
                while (true)
                {
                    var msg = TdsPackets.ReadMessage(_stream);
                    if (msg == null) break;
                    switch (msg.Type)
                    {
                        case 18: PreLogin(msg.Data); break;
                        case 16: if (!Login(msg.Data)) return; break;
                        case 1: Batch(msg); break;
                        case 3: Rpc(msg); break;
                        case 6:
                            _w.Done(TdsWriter.TOKEN_DONE, TdsWriter.DONE_ATTN, 0, 0);
                            _w.EndMessage();
                            break;
                        case 14: TransactionManager(msg); break;
                        default:
                            Log("unknown TDS message type " + msg.Type + "; closing");
                            return;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception e) { Log(e.ToString()); }
            finally
            {
                try { _my?.Dispose(); } catch (Exception) { }
                try { _client.Close(); } catch (Exception) { }
            }
        }

        void Log(string s)
        {
            if (_cfg.Verbose || !s.StartsWith("sql")) Console.Error.WriteLine("[" + DateTime.Now.ToString("HH:mm:ss") + " spid " + _spid + "] " + s);
        }

        // ------------------------------------------------------------ PRELOGIN

        void PreLogin(byte[] data)
        {
            // VERSION, ENCRYPTION (NOT_SUP: no TLS at all), INSTOPT (0 = instance accepted), THREADID, MARS (off).
            var options = new List<(byte token, byte[] data)>
            {
                (0, new byte[] { 13, 0, 0x10, 0x04, 0, 0 }),
                (1, new byte[] { 2 }),
                (2, new byte[] { 0 }),
                (3, new byte[0]),
                (4, new byte[] { 0 }),
            };
            // The client's PRELOGIN payload is never read, so every client gets the same reply;
            // SQL Server reads the client's options, such as its encryption request, before it
            // answers.
            int headerLen = options.Count * 5 + 1;
            var ms = new MemoryStream();
            int offset = headerLen;
            foreach (var (token, d) in options)
            {
                ms.WriteByte(token);
                ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
                ms.WriteByte((byte)(d.Length >> 8)); ms.WriteByte((byte)d.Length);
                offset += d.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var (_, d) in options) ms.Write(d, 0, d.Length);
            _w.MessageType = 4;
            _w.Bytes(ms.ToArray());
            _w.EndMessage();
        }

        // ------------------------------------------------------------ LOGIN7

        bool Login(byte[] data)
        {
            var l = Login7.Parse(data);
            if (!_cfg.Accepts(l.UserName, l.Password))
            {
                Log("login refused for user '" + l.UserName + "'");
                _w.Message(true, 18456, 1, 14, "Login failed for user '" + l.UserName + "'.", _cfg.ServerName, "", 1);
                _w.Done(TdsWriter.TOKEN_DONE, TdsWriter.DONE_ERROR, 0, 0);
                _w.EndMessage();
                return false;
            }
            // With no database in LOGIN7 this always opens master, where SQL Server opens the
            // login's default database.
            string db = string.IsNullOrEmpty(l.Database) ? "master" : l.Database.Trim().ToLowerInvariant();
            try
            {
                _my = new MySqlConnection(_cfg.MariaConnectionString(db));
                _my.Open();
                using (var c = new MySqlCommand(Config.SessionSetup, _my)) c.ExecuteNonQuery();
            }
            catch (MySqlException e)
            {
                Log("login to database '" + db + "' failed: " + e.Message);
                if ((int)e.ErrorCode == 1049)
                    _w.Message(true, 4060, 1, 11, "Cannot open database \"" + l.Database + "\" requested by the login. The login failed.", _cfg.ServerName, "", 1);
                _w.Message(true, 18456, 1, 14, "Login failed for user '" + l.UserName + "'." + ((int)e.ErrorCode == 1049 ? "" : " (MariaDB: " + e.Message + ")"), _cfg.ServerName, "", 1);
                _w.Done(TdsWriter.TOKEN_DONE, TdsWriter.DONE_ERROR, 0, 0);
                _w.EndMessage();
                return false;
            }
            _session = new Session(_my, db);
            _session.Sink = new TdsSink(_w, _cfg.ServerName, () => _session.TranCount > 0);
            if (_cfg.Verbose) _session.Log = Log;

            int packetSize = l.PacketSize <= 0 ? 4096 : Math.Max(512, Math.Min(32767, l.PacketSize));
            // The TDS version is capped at 7.4 and the product version sent is fixed at 13.0.4001,
            // where SQL Server reports its own build and the TDS version it negotiates.
            uint version = l.TdsVersion >= 0x74000004 ? 0x74000004u : l.TdsVersion;
            _w.EnvChange(1, db, "master");
            _w.Message(false, 5701, 2, 0, "Changed database context to '" + db + "'.", _cfg.ServerName, "", 1);
            _w.EnvChangeBytes(7, TdsTypes.Collation, new byte[0]);
            _w.EnvChange(2, "us_english", "");
            _w.LoginAck(version, "Microsoft SQL Server", 13, 0, 4001);
            _w.EnvChange(4, packetSize.ToString(), "4096");
            _w.Done(TdsWriter.TOKEN_DONE, 0, 0, 0);
            _w.EndMessage();
            _w.PacketSize = packetSize;
            Log("login '" + l.UserName + "' to '" + db + "' from " + l.AppName);
            return true;
        }

        // ------------------------------------------------------------ requests

        void Batch(TdsMessage msg)
        {
            // A batch or RPC that comes before LOGIN7 gets no reply at all here, so the client is
            // left waiting; SQL Server does not accept requests before login.
            if (_session == null) return;
            if (msg.ResetConnection) _session.Reset();
            var b = new TdsBuffer(msg.Data);
            b.SkipAllHeaders();
            string sql = Encoding.Unicode.GetString(msg.Data, b.Pos, msg.Data.Length - b.Pos);
            if (_cfg.Verbose) Log("sql batch: " + sql);
            _session.RunBatch(sql);
            _w.EndMessage();
        }

        void Rpc(TdsMessage msg)
        {
            if (_session == null) return;
            if (msg.ResetConnection) _session.Reset();
            List<RpcRequest> rpcs;
            try { rpcs = RpcParser.Parse(msg.Data); }
            catch (SqlError e)
            {
                _session.Sink.Error(e, null);
                _w.Done(TdsWriter.TOKEN_DONEPROC, TdsWriter.DONE_ERROR, 0, 0);
                _w.EndMessage();
                return;
            }
            for (int i = 0; i < rpcs.Count; i++)
            {
                var rpc = rpcs[i];
                if (_cfg.Verbose) Log("sql rpc " + (rpc.ProcName ?? "#" + rpc.ProcId) + ": " + (rpc.Params.Count > 0 ? rpc.Params[0].Value : ""));
                _session.RunRpc(rpc, out int? status, out var outputs, out bool failed);
                if (status != null) _w.ReturnStatus(status.Value);
                foreach (var (ordinal, p, value) in outputs)
                {
                    var t = p.Type.Kind == TK.Null ? TType.Int : p.Type;
                    object v;
                    try { v = t.Coerce(value); }
                    catch (SqlError) { v = DBNull.Value; }
                    _w.ReturnValue(ordinal, p.Name, t, v);
                }
                ushort st = (ushort)((failed ? TdsWriter.DONE_ERROR : 0) | (i < rpcs.Count - 1 ? TdsWriter.DONE_MORE : 0) | (_session.TranCount > 0 ? TdsWriter.DONE_INXACT : 0));
                _w.Done(TdsWriter.TOKEN_DONEPROC, st, 0, 0);
            }
            _w.EndMessage();
        }

        void TransactionManager(TdsMessage msg)
        {
            // SqlConnection.BeginTransaction is not used by the code this stands in for.
            _w.Message(true, 40000, 1, 16, "The SQL Server stand-in does not run transaction manager requests (SqlConnection.BeginTransaction); use BEGIN TRANSACTION in T-SQL.", _cfg.ServerName, "", 1);
            _w.Done(TdsWriter.TOKEN_DONE, TdsWriter.DONE_ERROR, 0, 0);
            _w.EndMessage();
        }
    }

    /// <summary>Writes what a session produces as TDS tokens.</summary>
    sealed class TdsSink : IResultSink
    {
        readonly TdsWriter _w;
        readonly string _server;
        readonly Func<bool> _inTran;
        ColumnInfo[] _cols;

        public TdsSink(TdsWriter w, string server, Func<bool> inTran)
        {
            _w = w;
            _server = server;
            _inTran = inTran;
        }

        public void ResultSet(ColumnInfo[] cols)
        {
            _cols = cols;
            _w.ColMetadata(cols);
        }

        public void Row(object[] values)
        {
            // Every value is converted before the row is written, so a failed conversion leaves no half row.
            var v = new object[values.Length];
            for (int i = 0; i < v.Length; i++)
            {
                var t = _cols[i].Type;
                if (!TdsWriter.IsPlp(t) && ((values[i] is string str && t.Kind == TK.String && str.Length > t.Length) || (values[i] is byte[] b && t.Kind == TK.Binary && b.Length > t.Length)))
                    throw new SqlError(8152, "String or binary data would be truncated: a value is longer than its column's declared length.");
                v[i] = t.Coerce(values[i]);
            }
            _w.Byte(0xD1);
            for (int i = 0; i < v.Length; i++) _w.Value(_cols[i].Type, v[i]);
        }

        ushort Tran => _inTran() ? TdsWriter.DONE_INXACT : (ushort)0;

        public void Done(bool inProc, ushort curCmd, bool count, long rows, bool error)
        {
            ushort st = (ushort)(TdsWriter.DONE_MORE | (count ? TdsWriter.DONE_COUNT : 0) | (error ? TdsWriter.DONE_ERROR : 0) | Tran);
            _w.Done(inProc ? TdsWriter.TOKEN_DONEINPROC : TdsWriter.TOKEN_DONE, st, curCmd, count ? rows : 0);
        }

        public void End(bool error)
        {
            _w.Done(TdsWriter.TOKEN_DONE, (ushort)((error ? TdsWriter.DONE_ERROR : 0) | Tran), 0, 0);
        }

        public void Error(SqlError e, string proc)
        {
            _w.Message(true, e.Number, e.State, e.Class, e.Message, _server, proc ?? "", Math.Max(1, e.Line));
            _w.Done(proc != null ? TdsWriter.TOKEN_DONEINPROC : TdsWriter.TOKEN_DONE, (ushort)(TdsWriter.DONE_MORE | TdsWriter.DONE_ERROR | Tran), 0, 0);
        }

        public void Info(int number, string message)
        {
            _w.Message(false, number, 1, 0, message, _server, "", 1);
        }

        public void Database(string newDb, string oldDb)
        {
            _w.EnvChange(1, newDb, oldDb);
        }
    }
}
