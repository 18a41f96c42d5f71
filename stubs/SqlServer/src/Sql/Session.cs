// Stand-in for Microsoft SQL Server: one client session. It runs T-SQL batches, sp_executesql and
// stored procedures statement by statement: control flow (IF, WHILE, BEGIN/END, TRY/CATCH,
// DECLARE/SET, EXEC, transactions) runs here, and each query or DDL statement is translated and
// handed on to MariaDB.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using MySqlConnector;
using SqlServerStandIn.Tds;

namespace SqlServerStandIn.Sql
{
    /// <summary>Where results and messages of running statements go (the TDS response).</summary>
    public interface IResultSink
    {
        void ResultSet(ColumnInfo[] cols);
        void Row(object[] values);
        void Done(bool inProc, ushort curCmd, bool count, long rows, bool error);
        /// <summary>The closing DONE of a batch.</summary>
        void End(bool error);
        void Error(SqlError e, string proc);
        void Info(int number, string message);
        void Database(string newDb, string oldDb);
    }

    sealed class ReturnSignal : Exception { public int Status; public ReturnSignal(int s) { Status = s; } }
    sealed class BreakSignal : Exception { }
    sealed class ContinueSignal : Exception { }

    sealed class Frame
    {
        public readonly Dictionary<string, Variable> Vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        public bool InProc;
        public string ProcName;
        public SqlError CatchError;
        public Frame CatchParent;
    }

    public sealed class Session : ITranslateContext
    {
        public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;

        readonly MySqlConnection _my;
        public IResultSink Sink;
        public string Db;
        public readonly string LoginDb;
        bool _noCount, _xactAbort;
        string _isolation = "READ COMMITTED";
        int _tranCount;
        int _lastError;
        long _rowCount;
        int _tryDepth;
        Frame _frame = new Frame();
        bool _dryRun;
        int _depth;

        public Session(MySqlConnection my, string db)
        {
            _my = my;
            Db = db;
            LoginDb = db;
        }

        // ---------------------------------------------------------------- ITranslateContext

        public string CurrentDb => Db;
        public bool DryRun => _dryRun;
        public int TranCount => _tranCount;

        public Variable GetVariable(string name)
        {
            if (_frame.Vars.TryGetValue(name, out var v)) return v;
            throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".", true);
        }

        public object GlobalVariable(string name, out TType type)
        {
            type = TType.Int;
            // Only @@ERROR is answered here, and any other name asked of this method fails as
            // untranslated, while SQL Server answers many more, such as @@TRANCOUNT and
            // @@ROWCOUNT.
            switch (name.ToUpperInvariant())
            {
                case "@@ERROR": return _lastError;
            }
            throw new TranslateException("the global variable " + name.ToUpperInvariant());
        }

        public Dictionary<string, ColumnMeta> Columns(string db, string table)
        {
            if (_dryRun) return null;
            var result = new Dictionary<string, ColumnMeta>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = new MySqlCommand(
                "SELECT COLUMN_NAME, DATA_TYPE, COLUMN_TYPE, CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, NUMERIC_SCALE, IS_NULLABLE, COLUMN_DEFAULT, EXTRA " +
                "FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = @db AND TABLE_NAME = @t ORDER BY ORDINAL_POSITION", _my))
            {
                cmd.Parameters.AddWithValue("@db", db);
                cmd.Parameters.AddWithValue("@t", table.ToLowerInvariant());
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        string name = r.GetString(0);
                        long? L(int i) => r.IsDBNull(i) ? (long?)null : Convert.ToInt64(r.GetValue(i), CultureInfo.InvariantCulture);
                        var m = new ColumnMeta
                        {
                            Name = name,
                            MariaType = r.GetString(2),
                            Type = TType.FromMariaColumn(r.GetString(1), r.GetString(2), L(3), L(4), L(5)),
                            Nullable = r.GetString(6) == "YES",
                            Default = r.IsDBNull(7) ? null : r.GetString(7),
                            AutoIncrement = !r.IsDBNull(8) && r.GetString(8).Contains("auto_increment"),
                        };
                        result[name] = m;
                    }
                }
            }
            return result.Count == 0 ? null : result;
        }

        // ---------------------------------------------------------------- entry points

        static readonly TSql160Parser Parser = new TSql160Parser(true);

        static TSqlScript Parse(string sql)
        {
            IList<ParseError> errors;
            TSqlFragment f;
            lock (Parser) f = Parser.Parse(new StringReader(sql), out errors);
            if (errors.Count > 0)
            {
                var e = errors[0];
                throw new SqlError(102, e.Message + " (line " + e.Line + ")", true) { Line = e.Line };
            }
            var script = (TSqlScript)f;
            // GO separates batches only in client tools; sent to the server it is a syntax error.
            if (script.Batches.Count > 1)
                throw new SqlError(102, "Incorrect syntax near 'GO'.", true) { Line = script.Batches[1].StartLine };
            return script;
        }

        /// <summary>A SQL batch as the client sent it (SqlCommand with CommandType.Text and no parameters).</summary>
        public void RunBatch(string sql)
        {
            _frame = new Frame();
            bool failed = false;
            try
            {
                var script = Parse(sql);
                foreach (var batch in script.Batches)
                {
                    Validate(batch.Statements, sql);
                    ExecList(batch.Statements, sql);
                }
            }
            catch (SqlError e) { failed = true; TopLevelError(e); }
            catch (TranslateException t) { failed = true; TopLevelError(t.ToSqlError()); }
            catch (ReturnSignal) { }
            catch (BreakSignal) { }
            catch (ContinueSignal) { }
            catch (Exception ex) { failed = true; TopLevelError(Internal(ex)); }
            Sink.End(failed);
        }

        /// <summary>One RPC: sp_executesql or a stored procedure by name.</summary>
        public void RunRpc(RpcRequest rpc, out int? status, out List<(int Ordinal, RpcParam Param, object Value)> outputs, out bool failed)
        {
            status = null;
            outputs = new List<(int, RpcParam, object)>();
            failed = false;
            _frame = new Frame();
            try
            {
                string name = rpc.ProcName;
                if (name == null)
                {
                    // Of the system procedures a client can name by number in an RPC, only number
                    // 10, sp_executesql, is run. SQL Server also runs others by number, such as
                    // sp_prepare and sp_execute, and these fail here with 2812.
                    if (rpc.ProcId == 10) name = "sp_executesql";
                    else throw new SqlError(2812, "The SQL Server stand-in runs no system procedure number " + rpc.ProcId + ".", true);
                }
                var parts = Translator.SplitName(name);
                string baseName = parts[parts.Count - 1];
                if (baseName.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    if (rpc.Params.Count == 0) throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.", true);
                    string stmt = rpc.Params[0].Value as string ?? "";
                    string defs = rpc.Params.Count > 1 ? rpc.Params[1].Value as string : null;
                    var args = new List<Arg>();
                    for (int i = 2; i < rpc.Params.Count; i++)
                    {
                        var p = rpc.Params[i];
                        args.Add(new Arg { Name = string.IsNullOrEmpty(p.Name) ? null : p.Name, Value = p.Value, Type = p.Type, Output = p.IsOutput, Ordinal = i });
                    }
                    status = ExecuteSql(stmt, defs, args, true);
                    foreach (var a in args) if (a.Output) outputs.Add((a.Ordinal, rpc.Params[a.Ordinal], a.Value));
                }
                else
                {
                    var args = new List<Arg>();
                    for (int i = 0; i < rpc.Params.Count; i++)
                    {
                        var p = rpc.Params[i];
                        args.Add(new Arg { Name = string.IsNullOrEmpty(p.Name) ? null : p.Name, Value = p.Value, Type = p.Type, Output = p.IsOutput, Ordinal = i });
                    }
                    status = CallProcedure(parts, args);
                    foreach (var a in args) if (a.Output) outputs.Add((a.Ordinal, rpc.Params[a.Ordinal], a.Value));
                }
            }
            catch (SqlError e) { failed = true; TopLevelError(e); }
            catch (TranslateException t) { failed = true; TopLevelError(t.ToSqlError()); }
            catch (ReturnSignal) { }
            catch (Exception ex) when (!(ex is BreakSignal || ex is ContinueSignal)) { failed = true; TopLevelError(Internal(ex)); }
        }

        /// <summary>A failure of the stand-in itself (or of MariaDB's client) while running a statement.</summary>
        static SqlError Internal(Exception ex)
        {
            if (ex is MySqlException me) return SqlError.FromMaria(me);
            if (ex is OverflowException) return new SqlError(8115, "Arithmetic overflow error: " + ex.Message);
            return new SqlError(50000, "The SQL Server stand-in failed on this statement: " + ex.GetType().Name + ": " + ex.Message);
        }

        void TopLevelError(SqlError e)
        {
            Report(e);
            if (_xactAbort && _tranCount > 0) RollbackAll();
        }

        /// <summary>Receives each error sent to the client (the --verbose log).</summary>
        public Action<string> Log;

        void Report(SqlError e)
        {
            if (e.Sent) return;
            e.Sent = true;
            Log?.Invoke("error " + e.Number + " (line " + e.Line + (_frame.ProcName != null ? " of " + _frame.ProcName : "") + "): " + e.Message);
            Sink.Error(e, _frame.InProc ? _frame.ProcName : null);
        }

        /// <summary>Puts the session back as a fresh connection has it (SqlClient's pooled-connection reset).</summary>
        public void Reset()
        {
            // Only the transaction, NOCOUNT, XACT_ABORT, @@ERROR, the isolation level and the
            // database are put back. Temporary tables and other SET options are left as the last
            // user of the connection had them, while SQL Server's connection reset also drops the
            // session's temporary tables.
            if (_tranCount > 0) RollbackAll();
            _noCount = false;
            _xactAbort = false;
            _lastError = 0;
            _rowCount = 0;
            try { NonQuery("SET SESSION TRANSACTION ISOLATION LEVEL READ COMMITTED"); } catch (SqlError) { }
            _isolation = "READ COMMITTED";
            if (!string.Equals(Db, LoginDb, StringComparison.OrdinalIgnoreCase))
            {
                string old = Db;
                NonQuery("USE " + Translator.Id(LoginDb));
                Db = LoginDb;
                Sink?.Database(Db, old);
            }
        }

        // ---------------------------------------------------------------- MariaDB access

        MySqlCommand Command(string sql, IEnumerable<MySqlParameter> ps = null)
        {
            if (_my.State != System.Data.ConnectionState.Open) Reconnect();
            var c = new MySqlCommand(sql, _my) { CommandTimeout = 0 };
            if (ps != null) foreach (var p in ps) c.Parameters.Add(p);
            return c;
        }

        /// <summary>MariaDB dropped the connection (a restart): a new one, in the same database, without the lost transaction.</summary>
        void Reconnect()
        {
            try
            {
                _my.Close();
                _my.Open();
                using (var c = new MySqlCommand(SqlServerStandIn.Config.SessionSetup + "; USE " + Translator.Id(Db), _my)) c.ExecuteNonQuery();
                _isolation = "READ COMMITTED";
            }
            catch (MySqlException e) { throw SqlError.FromMaria(e); }
            if (_tranCount > 0)
            {
                _tranCount = 0;
                throw new SqlError(3998, "The connection to MariaDB was lost; the open transaction was rolled back.", true);
            }
        }

        long NonQuery(string sql, IEnumerable<MySqlParameter> ps = null)
        {
            try
            {
                using (var c = Command(sql, ps)) return c.ExecuteNonQuery();
            }
            catch (MySqlException e) { throw SqlError.FromMaria(e); }
        }

        object Scalar(string sql, IEnumerable<MySqlParameter> ps = null)
        {
            try
            {
                using (var c = Command(sql, ps)) return c.ExecuteScalar();
            }
            catch (MySqlException e) { throw SqlError.FromMaria(e); }
        }

        object Eval(ScalarExpression e, TType target)
        {
            // Literals and variables need no trip to MariaDB.
            var inner = e;
            while (inner is ParenthesisExpression pe) inner = pe.Expression;
            object v;
            switch (inner)
            {
                case NullLiteral _: v = DBNull.Value; break;
                case StringLiteral s: v = s.Value; break;
                case IntegerLiteral i when int.TryParse(i.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var iv): v = iv; break;
                case VariableReference vr: v = GetVariable(vr.Name).Value; break;
                default:
                    {
                        var tr = new Translator(this);
                        string x = tr.Expr(e);
                        v = Scalar("SELECT " + x, tr.Params);
                        if (v == null) v = DBNull.Value;
                        break;
                    }
            }
            return target == null ? v : target.Coerce(v);
        }

        internal object EvalValue(ScalarExpression e) => Eval(e, null);

        bool EvalBool(BooleanExpression b)
        {
            var tr = new Translator(this);
            string x = tr.Bool(b);
            var v = Scalar("SELECT CASE WHEN " + x + " THEN 1 ELSE 0 END", tr.Params);
            return Convert.ToInt32(v, CultureInfo.InvariantCulture) == 1;
        }

        // ---------------------------------------------------------------- statement lists

        void ExecList(IList<TSqlStatement> list, string text)
        {
            foreach (var s in list)
            {
                try
                {
                    Exec(s, text);
                    if (!(s is IfStatement) && !(s is BeginEndBlockStatement) && !(s is TryCatchStatement) && !(s is WhileStatement)) _lastError = 0;
                }
                catch (TranslateException t)
                {
                    var e = t.ToSqlError();
                    e.Line = s.StartLine;
                    _lastError = e.Number;
                    throw e;
                }
                catch (Exception ex) when (ex is SqlError || !(ex is ReturnSignal || ex is BreakSignal || ex is ContinueSignal))
                {
                    var e = ex as SqlError ?? Internal(ex);
                    if (e.Line == 0) e.Line = s.StartLine;
                    _lastError = e.Number;
                    if (_tryDepth > 0 || e.AbortsBatch || _xactAbort || e.Number == 1205) throw e;
                    // Outside TRY, a statement's run-time error ends that statement only.
                    Report(e);
                }
            }
        }

        /// <summary>
        /// Checks, before anything runs, that each statement has a MariaDB form: a construct the
        /// stand-in cannot translate fails the whole batch, as a compile error does on SQL Server.
        /// </summary>
        void Validate(IList<TSqlStatement> list, string text)
        {
            bool saved = _dryRun;
            var savedFrame = _frame;
            _dryRun = true;
            _frame = new Frame { InProc = savedFrame.InProc, ProcName = savedFrame.ProcName };
            foreach (var kv in savedFrame.Vars) _frame.Vars[kv.Key] = new Variable { Name = kv.Key, Type = kv.Value.Type };
            try
            {
                foreach (var s in list) ValidateOne(s);
            }
            finally
            {
                _dryRun = saved;
                _frame = savedFrame;
            }
        }

        void ValidateOne(TSqlStatement s)
        {
            try
            {
                var tr = new Translator(this);
                switch (s)
                {
                    case SelectStatement sel: tr.Select(sel); break;
                    case InsertStatement ins: tr.Insert(ins); break;
                    case UpdateStatement upd: tr.Update(upd); break;
                    case DeleteStatement del: tr.Delete(del); break;
                    case IfStatement i:
                        tr.Bool(i.Predicate);
                        ValidateOne(i.ThenStatement);
                        if (i.ElseStatement != null) ValidateOne(i.ElseStatement);
                        break;
                    case WhileStatement w: tr.Bool(w.Predicate); ValidateOne(w.Statement); break;
                    case BeginEndBlockStatement be: foreach (var x in be.StatementList.Statements) ValidateOne(x); break;
                    case TryCatchStatement tc:
                        foreach (var x in tc.TryStatements.Statements) ValidateOne(x);
                        foreach (var x in tc.CatchStatements.Statements) ValidateOne(x);
                        break;
                    case DeclareVariableStatement d:
                        foreach (var x in d.Declarations)
                        {
                            var t = TType.FromReference(x.DataType);
                            if (x.Value != null) tr.Expr(x.Value);
                            _frame.Vars[x.VariableName.Value] = new Variable { Name = x.VariableName.Value, Type = t };
                        }
                        break;
                    case SetVariableStatement sv:
                        if (sv.CursorDefinition != null) throw new TranslateException("cursors");
                        GetVariable(sv.Variable.Name);
                        if (sv.Expression != null) tr.Expr(sv.Expression);
                        break;
                    case ReturnStatement r: if (r.Expression != null) tr.Expr(r.Expression); break;
                    case CreateProcedureStatement _:
                    case AlterProcedureStatement _:
                    case CreateOrAlterProcedureStatement _:
                        break;
                    default:
                        if (!Handles(s)) throw new TranslateException("the statement " + StatementName(s));
                        break;
                }
            }
            catch (SqlError e) when (e.Number != 137) { /* run-time errors are found when the statement runs */ }
            catch (SqlError e) { e.Line = s.StartLine; throw; }
            catch (TranslateException t)
            {
                var e = t.ToSqlError();
                e.Line = s.StartLine;
                throw e;
            }
        }

        static string StatementName(TSqlStatement s)
        {
            string n = s.GetType().Name;
            if (n.EndsWith("Statement")) n = n.Substring(0, n.Length - 9);
            return n;
        }

        static bool Handles(TSqlStatement s)
        {
            switch (s)
            {
                case PredicateSetStatement _:
                case SetTransactionIsolationLevelStatement _:
                case SetIdentityInsertStatement _:
                case SetCommandStatement _:
                case BeginTransactionStatement _:
                case CommitTransactionStatement _:
                case RollbackTransactionStatement _:
                case SaveTransactionStatement _:
                case ExecuteStatement _:
                case BreakStatement _:
                case ContinueStatement _:
                case PrintStatement _:
                case ThrowStatement _:
                case UseStatement _:
                case CreateTableStatement _:
                case AlterTableAddTableElementStatement _:
                case AlterTableAlterColumnStatement _:
                case AlterTableDropTableElementStatement _:
                case CreateIndexStatement _:
                case DropIndexStatement _:
                case DropTableStatement _:
                case TruncateTableStatement _:
                case CreateSequenceStatement _:
                case AlterSequenceStatement _:
                case DropSequenceStatement _:
                case CreateDatabaseStatement _:
                case DropDatabaseStatement _:
                case DropProcedureStatement _:
                case CreateViewStatement _:
                    return true;
            }
            return false;
        }

        // ---------------------------------------------------------------- statements

        void Exec(TSqlStatement s, string text)
        {
            switch (s)
            {
                case SelectStatement sel: ExecSelect(sel); return;
                case InsertStatement ins: ExecDml(new Translator(this).Insert(ins), CmdInsert); return;
                case UpdateStatement upd: ExecDml(new Translator(this).Update(upd), CmdUpdate); return;
                case DeleteStatement del: ExecDml(new Translator(this).Delete(del), CmdDelete); return;
                case IfStatement i:
                    if (EvalBool(i.Predicate)) Exec(i.ThenStatement, text);
                    else if (i.ElseStatement != null) Exec(i.ElseStatement, text);
                    return;
                case BeginEndBlockStatement be: ExecList(be.StatementList.Statements, text); return;
                case WhileStatement w:
                    while (EvalBool(w.Predicate))
                    {
                        try { Exec(w.Statement, text); }
                        catch (BreakSignal) { break; }
                        catch (ContinueSignal) { }
                    }
                    return;
                case BreakStatement _: throw new BreakSignal();
                case ContinueStatement _: throw new ContinueSignal();
                case TryCatchStatement tc: ExecTry(tc, text); return;
                case DeclareVariableStatement d:
                    foreach (var x in d.Declarations)
                    {
                        string name = x.VariableName.Value;
                        if (_frame.Vars.ContainsKey(name)) throw new SqlError(134, "The variable name '" + name + "' has already been declared. Variable names must be unique within a query batch or stored procedure.", true);
                        var v = new Variable { Name = name, Type = TType.FromReference(x.DataType) };
                        if (x.Value != null) v.Value = Eval(x.Value, v.Type);
                        _frame.Vars[name] = v;
                    }
                    return;
                case SetVariableStatement sv: ExecSet(sv); return;
                case ReturnStatement r:
                    {
                        object rv = r.Expression == null ? 0 : Eval(r.Expression, TType.Int);
                        throw new ReturnSignal(rv is int ri ? ri : 0);
                    }
                case PredicateSetStatement ps: ExecPredicateSet(ps); return;
                case SetTransactionIsolationLevelStatement iso:
                    {
                        string level;
                        switch (iso.Level)
                        {
                            case IsolationLevel.ReadUncommitted: level = "READ UNCOMMITTED"; break;
                            case IsolationLevel.ReadCommitted: level = "READ COMMITTED"; break;
                            case IsolationLevel.RepeatableRead: level = "REPEATABLE READ"; break;
                            case IsolationLevel.Serializable: level = "SERIALIZABLE"; break;
                            // SNAPSHOT runs as MariaDB's REPEATABLE READ, with no check that the
                            // database allows snapshot isolation, which SQL Server makes before it
                            // lets a snapshot transaction read.
                            case IsolationLevel.Snapshot: level = "REPEATABLE READ"; break;
                            default: throw new TranslateException("the isolation level " + iso.Level);
                        }
                        if (level != _isolation) NonQuery("SET SESSION TRANSACTION ISOLATION LEVEL " + level);
                        _isolation = level;
                        return;
                    }
                // Nothing is recorded, so an explicit value for an identity column is taken while
                // IDENTITY_INSERT is OFF, where SQL Server fails with error 544. Turning it ON for
                // a second table while the first is still ON gives no error either.
                case SetIdentityInsertStatement _:
                    // MariaDB takes explicit values for AUTO_INCREMENT columns at any time.
                    return;
                case SetCommandStatement sc: ExecSetCommand(sc); return;
                case BeginTransactionStatement _:
                    if (_tranCount == 0) NonQuery("START TRANSACTION");
                    _tranCount++;
                    return;
                case CommitTransactionStatement _:
                    if (_tranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                    _tranCount--;
                    if (_tranCount == 0) NonQuery("COMMIT");
                    return;
                case RollbackTransactionStatement rb:
                    // Any name is refused, even the name of the outermost transaction, which SQL
                    // Server accepts as a full rollback.
                    if (rb.Name != null) throw new TranslateException("ROLLBACK to a savepoint");
                    if (_tranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                    RollbackAll();
                    return;
                case SaveTransactionStatement _: throw new TranslateException("SAVE TRANSACTION");
                case ExecuteStatement ex: ExecExecute(ex); return;
                case PrintStatement pr:
                    {
                        var v = Eval(pr.Expression, TType.NVarChar(8000));
                        Sink.Info(0, v is DBNull ? "" : (string)v);
                        return;
                    }
                case ThrowStatement th: ExecThrow(th); return;
                case UseStatement u: Use(u.DatabaseName.Value); return;
                case CreateProcedureStatement cp: SaveProcedure(cp.ProcedureReference.Name, cp, text, false, false); return;
                case AlterProcedureStatement ap: SaveProcedure(ap.ProcedureReference.Name, ap, text, true, false); return;
                case CreateOrAlterProcedureStatement cap: SaveProcedure(cap.ProcedureReference.Name, cap, text, true, true); return;
                case DropProcedureStatement dp: DropProcedures(dp); return;
                case CreateDatabaseStatement cd:
                    {
                        if (cd.AttachMode != AttachMode.None || (cd.FileGroups != null && cd.FileGroups.Count > 0) || cd.DatabaseSnapshot != null || cd.CopyOf != null)
                            throw new SqlError(5120, "Unable to open the physical file for database '" + cd.DatabaseName.Value + "': the SQL Server stand-in keeps its databases in MariaDB and attaches no data files.");
                        // A COLLATE clause and any other options are ignored. Every database gets
                        // utf8mb4_general_ci, which compares without regard to case or accents,
                        // and its name is stored in lower case.
                        NonQuery("CREATE DATABASE " + Translator.Id(cd.DatabaseName.Value.ToLowerInvariant()) + " CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci");
                        return;
                    }
                case DropDatabaseStatement dd:
                    foreach (var d in dd.Databases)
                    {
                        string n = d.Value.ToLowerInvariant();
                        if (n == "master" || n == Catalog.MetaDb) throw new SqlError(3708, "Cannot drop the database '" + n + "' because it is a system database.");
                        NonQuery("DROP DATABASE " + (dd.IsIfExists ? "IF EXISTS " : "") + Translator.Id(n));
                        NonQuery("DELETE FROM `tds_meta`.`procs` WHERE db = @db", new[] { new MySqlParameter("@db", n) });
                    }
                    return;
                case CreateTableStatement ct: Ddl.CreateTable(this, ct); return;
                case CreateViewStatement cv:
                    {
                        var tr = new Translator(this);
                        RunDdl("CREATE VIEW " + tr.TableName(cv.SchemaObjectName) + " AS " + tr.Select(cv.SelectStatement).Sql);
                        return;
                    }
                case AlterTableAddTableElementStatement at: Ddl.AlterAdd(this, at); return;
                case AlterTableAlterColumnStatement ac: Ddl.AlterColumn(this, ac); return;
                case AlterTableDropTableElementStatement ad: Ddl.AlterDrop(this, ad); return;
                case CreateIndexStatement ci: Ddl.CreateIndex(this, ci); return;
                case DropIndexStatement di: Ddl.DropIndex(this, di); return;
                case DropTableStatement dt:
                    {
                        var tr = new Translator(this);
                        foreach (var o in dt.Objects)
                            RunDdl("DROP " + (o.BaseIdentifier.Value.StartsWith("#") ? "TEMPORARY " : "") + "TABLE " + (dt.IsIfExists ? "IF EXISTS " : "") + tr.TableName(o));
                        return;
                    }
                case TruncateTableStatement tt:
                    if (tt.PartitionRanges != null && tt.PartitionRanges.Count > 0) throw new TranslateException("TRUNCATE TABLE ... PARTITIONS");
                    RunDdl("TRUNCATE TABLE " + new Translator(this).TableName(tt.TableName));
                    return;
                case CreateSequenceStatement cs: Ddl.Sequence(this, cs, "CREATE"); return;
                case AlterSequenceStatement als: Ddl.Sequence(this, als, "ALTER"); return;
                case DropSequenceStatement ds:
                    {
                        var tr = new Translator(this);
                        foreach (var o in ds.Objects) RunDdl("DROP SEQUENCE " + (ds.IsIfExists ? "IF EXISTS " : "") + tr.TableName(o));
                        return;
                    }
            }
            throw new TranslateException("the statement " + StatementName(s));
        }

        /// <summary>Runs MariaDB DDL. DDL ends MariaDB's open transaction, so one is opened again for the T-SQL one still open.</summary>
        internal void RunDdl(string sql, IEnumerable<MySqlParameter> ps = null)
        {
            // MariaDB commits the open transaction before DDL runs, so inside a T-SQL transaction
            // the earlier work and the DDL itself are already committed, and a later ROLLBACK
            // cannot undo them. SQL Server rolls DDL back with the transaction.
            try { NonQuery(sql, ps); }
            finally { if (_tranCount > 0) NonQuery("START TRANSACTION"); }
        }

        internal object RunScalar(string sql, IEnumerable<MySqlParameter> ps = null) => Scalar(sql, ps);

        void RollbackAll()
        {
            _tranCount = 0;
            NonQuery("ROLLBACK");
        }

        void ExecTry(TryCatchStatement tc, string text)
        {
            // Every error raised in the TRY part reaches the CATCH part, including name-resolution
            // errors such as 208, which SQL Server does not catch at the same level. The open
            // transaction also stays committable, where SQL Server dooms it when XACT_ABORT is ON.
            _tryDepth++;
            SqlError caught = null;
            try
            {
                ExecList(tc.TryStatements.Statements, text);
            }
            catch (SqlError e) { caught = e; }
            catch (TranslateException t) { caught = t.ToSqlError(); }
            catch (Exception ex) when (!(ex is ReturnSignal || ex is BreakSignal || ex is ContinueSignal)) { caught = Internal(ex); }
            finally { _tryDepth--; }
            if (caught == null) return;
            Log?.Invoke("caught error " + caught.Number + " (line " + caught.Line + (_frame.ProcName != null ? " of " + _frame.ProcName : "") + "): " + caught.Message);
            var saved = _frame.CatchError;
            _frame.CatchError = caught;
            try { ExecList(tc.CatchStatements.Statements, text); }
            finally { _frame.CatchError = saved; }
        }

        void ExecPredicateSet(PredicateSetStatement ps)
        {
            var o = ps.Options;
            // Of the ON/OFF options, only NOCOUNT and XACT_ABORT take effect. The options listed
            // next fail only when set away from their defaults, and any other option, such as
            // ANSI_WARNINGS or ARITHABORT, is accepted and changes nothing, where SQL Server
            // changes how later statements behave.
            if (o.HasFlag(SetOptions.NoCount)) _noCount = ps.IsOn;
            if (o.HasFlag(SetOptions.XactAbort)) _xactAbort = ps.IsOn;
            var changesResults = SetOptions.AnsiNulls | SetOptions.ConcatNullYieldsNull | SetOptions.QuotedIdentifier | SetOptions.ImplicitTransactions |
                                 SetOptions.FmtOnly | SetOptions.NoExec | SetOptions.ParseOnly;
            if ((o & changesResults) != 0)
            {
                bool defaultOn = (o & (SetOptions.ImplicitTransactions | SetOptions.FmtOnly | SetOptions.NoExec | SetOptions.ParseOnly)) == 0;
                if (ps.IsOn != defaultOn) throw new TranslateException("SET " + o + (ps.IsOn ? " ON" : " OFF"));
            }
        }

        void ExecSetCommand(SetCommandStatement sc)
        {
            foreach (var c in sc.Commands)
            {
                if (c is GeneralSetCommand g)
                {
                    string p = g.Parameter is Literal l ? l.Value : g.Parameter is ColumnReferenceExpression cr ? cr.MultiPartIdentifier.Identifiers[0].Value : null;
                    switch (g.CommandType)
                    {
                        case GeneralSetCommandType.DateFormat when p != null && p.Equals("mdy", StringComparison.OrdinalIgnoreCase):
                        case GeneralSetCommandType.DateFirst when p == "7":
                        case GeneralSetCommandType.Language when p != null && (p.Equals("us_english", StringComparison.OrdinalIgnoreCase) || p.Equals("English", StringComparison.OrdinalIgnoreCase)):
                        // LOCK_TIMEOUT and DEADLOCK_PRIORITY are accepted with any value and have
                        // no effect, so lock waits and deadlock-victim choice stay MariaDB's own.
                        // SQL Server honours both.
                        case GeneralSetCommandType.LockTimeout:
                        case GeneralSetCommandType.DeadlockPriority:
                            continue;
                    }
                    throw new TranslateException("SET " + g.CommandType.ToString().ToUpperInvariant() + " " + p);
                }
                throw new TranslateException("SET " + c.GetType().Name);
            }
        }

        void ExecSet(SetVariableStatement sv)
        {
            if (sv.CursorDefinition != null) throw new TranslateException("cursors");
            if (sv.Identifier != null || sv.FunctionCallExists) throw new TranslateException("SET @variable.method");
            var v = GetVariable(sv.Variable.Name);
            if (sv.AssignmentKind == AssignmentKind.Equals)
            {
                v.Value = Eval(sv.Expression, v.Type);
                return;
            }
            // SET @x += expr and the like: worked out as SET @x = @x op (expr).
            var op = new BinaryExpression { FirstExpression = sv.Variable, SecondExpression = new ParenthesisExpression { Expression = sv.Expression } };
            switch (sv.AssignmentKind)
            {
                case AssignmentKind.AddEquals: op.BinaryExpressionType = BinaryExpressionType.Add; break;
                case AssignmentKind.SubtractEquals: op.BinaryExpressionType = BinaryExpressionType.Subtract; break;
                case AssignmentKind.MultiplyEquals: op.BinaryExpressionType = BinaryExpressionType.Multiply; break;
                case AssignmentKind.DivideEquals: op.BinaryExpressionType = BinaryExpressionType.Divide; break;
                case AssignmentKind.ModEquals: op.BinaryExpressionType = BinaryExpressionType.Modulo; break;
                default: throw new TranslateException("SET with " + sv.AssignmentKind);
            }
            v.Value = Eval(op, v.Type);
        }

        void ExecSelect(SelectStatement sel)
        {
            var tr = new Translator(this);
            var m = tr.Select(sel);
            if (m.Assignments != null) { SelectIntoVariables(m); return; }
            if (sel.Into != null)
            {
                _rowCount = NonQuery(m.Sql, m.Params);
                if (_tranCount > 0) NonQuery("START TRANSACTION");
                Sink.Done(_frame.InProc, CmdSelect, !_noCount, _rowCount, false);
                return;
            }
            long rows = 0;
            try
            {
                using (var cmd = Command(m.Sql, m.Params))
                using (var r = cmd.ExecuteReader())
                {
                    var schema = r.GetColumnSchema();
                    var cols = new ColumnInfo[r.FieldCount];
                    for (int i = 0; i < cols.Length; i++)
                    {
                        var hint = m.Columns != null && i < m.Columns.Count ? m.Columns[i] : null;
                        string name = hint != null && hint.Unnamed ? "" : r.GetName(i);
                        TType t = hint?.Type ?? FromReader(schema[i]);
                        cols[i] = new ColumnInfo(name, t);
                    }
                    Sink.ResultSet(cols);
                    var values = new object[cols.Length];
                    while (r.Read())
                    {
                        for (int i = 0; i < values.Length; i++) values[i] = r.IsDBNull(i) ? DBNull.Value : r.GetValue(i);
                        Sink.Row(values);
                        rows++;
                    }
                }
            }
            catch (MySqlException e)
            {
                _rowCount = rows;
                throw SqlError.FromMaria(e);
            }
            _rowCount = rows;
            Sink.Done(_frame.InProc, CmdSelect, !_noCount, rows, false);
        }

        void SelectIntoVariables(MariaSql m)
        {
            long rows = 0;
            try
            {
                using (var cmd = Command(m.Sql, m.Params))
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        rows++;
                        for (int i = 0; i < m.Assignments.Count; i++)
                        {
                            var (v, kind) = m.Assignments[i];
                            object x = r.IsDBNull(i) ? DBNull.Value : r.GetValue(i);
                            v.Value = Combine(v, kind, x);
                        }
                    }
                }
            }
            catch (MySqlException e) { throw SqlError.FromMaria(e); }
            _rowCount = rows;
        }

        static object Combine(Variable v, AssignmentKind kind, object x)
        {
            if (kind == AssignmentKind.Equals) return v.Type.Coerce(x);
            object cur = v.Value;
            if (cur is DBNull || x is DBNull) return DBNull.Value;
            if (kind == AssignmentKind.AddEquals && v.Type.IsString) return v.Type.Coerce((string)cur + TType.StringOf(x));
            decimal a = Convert.ToDecimal(cur, CultureInfo.InvariantCulture), b = Convert.ToDecimal(x, CultureInfo.InvariantCulture);
            switch (kind)
            {
                case AssignmentKind.AddEquals: return v.Type.Coerce(a + b);
                case AssignmentKind.SubtractEquals: return v.Type.Coerce(a - b);
                case AssignmentKind.MultiplyEquals: return v.Type.Coerce(a * b);
                case AssignmentKind.DivideEquals:
                    if (b == 0) throw new SqlError(8134, "Divide by zero error encountered.");
                    return v.Type.Coerce(v.Type.IsInteger ? decimal.Truncate(a / b) : a / b);
            }
            throw new TranslateException("SELECT with " + kind);
        }

        static TType FromReader(System.Data.Common.DbColumn c)
        {
            var t = c.DataType;
            if (string.Equals(c.DataTypeName, "NULL", StringComparison.OrdinalIgnoreCase)) return TType.Int;
            if (t == typeof(bool)) return TType.Bit;
            if (t == typeof(byte)) return TType.TinyInt;
            if (t == typeof(sbyte) || t == typeof(short)) return TType.SmallInt;
            if (t == typeof(ushort) || t == typeof(int)) return TType.Int;
            if (t == typeof(uint) || t == typeof(long)) return TType.BigInt;
            if (t == typeof(ulong)) return TType.Decimal(20, 0);
            if (t == typeof(decimal))
            {
                int p = c.NumericPrecision ?? 38, s = c.NumericScale ?? 0;
                if (p <= 0) p = 38;
                // Past 38 digits, scale gives way so the integer digits still fit.
                if (p > 38) { s = Math.Max(0, s - (p - 38)); p = 38; }
                if (s > p) s = p;
                return TType.Decimal(p, s);
            }
            if (t == typeof(double)) return TType.Float;
            if (t == typeof(float)) return TType.Real;
            if (t == typeof(DateTime))
                return string.Equals(c.DataTypeName, "DATE", StringComparison.OrdinalIgnoreCase) ? TType.Date : TType.DateTime;
            if (t == typeof(TimeSpan)) return TType.Time;
            if (t == typeof(Guid)) return TType.Guid;
            if (t == typeof(byte[]))
            {
                int n = c.ColumnSize ?? -1;
                return TType.VarBinary(n <= 0 || n > 8000 ? -1 : 8000);
            }
            {
                // Declared as nvarchar(4000) whatever MariaDB's width, so no value is cut to fit.
                int n = c.ColumnSize ?? -1;
                return TType.NVarChar(n <= 0 || n > 4000 ? -1 : 4000);
            }
        }

        void ExecDml(MariaSql m, ushort curCmd)
        {
            _rowCount = NonQuery(m.Sql, m.Params);
            Sink.Done(_frame.InProc, curCmd, !_noCount, _rowCount, false);
        }

        void ExecThrow(ThrowStatement th)
        {
            if (th.ErrorNumber == null)
            {
                SqlError e = null;
                for (var f = _frame; f != null && e == null; f = f.CatchParent) e = f.CatchError;
                if (e == null) throw new SqlError(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block.", true);
                e.Sent = false;
                throw e;
            }
            int number = Convert.ToInt32(Eval(th.ErrorNumber, TType.Int), CultureInfo.InvariantCulture);
            string msg = TType.StringOf(Eval(th.Message, TType.NVarChar(2048)));
            int state = Convert.ToInt32(Eval(th.State, TType.Int), CultureInfo.InvariantCulture);
            // Neither value is checked for range. SQL Server refuses a THROW number below 50000
            // and a state outside 0 to 255, while here the state is cut to a byte.
            throw new SqlError(number, msg) { State = (byte)state, AbortsBatch = true };
        }

        void Use(string db)
        {
            // The name is folded to lower case, so the database change sent to the client names
            // the lower-case form, not the case the database was created with as SQL Server would.
            db = db.ToLowerInvariant();
            var exists = Scalar("SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = @db", new[] { new MySqlParameter("@db", db) });
            if (Convert.ToInt32(exists, CultureInfo.InvariantCulture) == 0)
                throw new SqlError(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.", true);
            NonQuery("USE " + Translator.Id(db));
            string old = Db;
            Db = db;
            Sink.Database(db, old);
        }

        // ---------------------------------------------------------------- procedures and EXEC

        sealed class Arg
        {
            public string Name;
            public object Value;
            public TType Type;
            public bool Output;
            public int Ordinal;
            public Variable Target;
        }

        void ExecExecute(ExecuteStatement ex)
        {
            var spec = ex.ExecuteSpecification;
            if (spec.LinkedServer != null || spec.ExecuteContext != null) throw new TranslateException("EXEC AT / EXEC AS");
            if (ex.Options != null && ex.Options.Count > 0) throw new TranslateException("EXEC ... WITH options");
            switch (spec.ExecutableEntity)
            {
                case ExecutableStringList sl:
                    {
                        if (sl.Parameters != null && sl.Parameters.Count > 0) throw new TranslateException("EXEC (...) with parameters");
                        var sb = new StringBuilder();
                        foreach (var part in sl.Strings)
                        {
                            var v = Eval(part, TType.NVarChar(-1));
                            if (!(v is DBNull)) sb.Append((string)v);
                        }
                        ExecuteSql(sb.ToString(), null, new List<Arg>(), false);
                        return;
                    }
                case ExecutableProcedureReference pr:
                    {
                        List<string> parts;
                        if (pr.ProcedureReference.ProcedureVariable != null)
                            parts = Translator.SplitName(TType.StringOf(GetVariable(pr.ProcedureReference.ProcedureVariable.Name).Value) ?? "");
                        else
                        {
                            var n = pr.ProcedureReference.ProcedureReference.Name;
                            parts = new List<string>();
                            if (n.DatabaseIdentifier != null) parts.Add(n.DatabaseIdentifier.Value);
                            if (n.SchemaIdentifier != null || n.DatabaseIdentifier != null) parts.Add(n.SchemaIdentifier?.Value ?? "");
                            parts.Add(n.BaseIdentifier.Value);
                        }
                        string baseName = parts[parts.Count - 1];
                        var args = new List<Arg>();
                        int ord = 0;
                        foreach (var p in pr.Parameters)
                        {
                            var a = new Arg { Name = p.Variable?.Name, Output = p.IsOutput, Ordinal = ord++ };
                            if (p.IsOutput)
                            {
                                if (!(p.ParameterValue is VariableReference vr)) throw new SqlError(179, "Cannot use the OUTPUT option when passing a constant to a stored procedure.", true);
                                a.Target = GetVariable(vr.Name);
                                a.Value = a.Target.Value;
                                a.Type = a.Target.Type;
                            }
                            else if (p.ParameterValue is ColumnReferenceExpression dflt && dflt.MultiPartIdentifier.Count == 1 &&
                                     dflt.MultiPartIdentifier.Identifiers[0].Value.Equals("DEFAULT", StringComparison.OrdinalIgnoreCase))
                                continue;
                            else
                            {
                                a.Value = Eval(p.ParameterValue, null);
                                a.Type = TypeOfValue(p.ParameterValue, a.Value);
                            }
                            args.Add(a);
                        }
                        int status;
                        if (baseName.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                        {
                            if (args.Count == 0) throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.", true);
                            string stmt = TType.StringOf(args[0].Value) ?? "";
                            string defs = args.Count > 1 ? TType.StringOf(args[1].Value) : null;
                            var rest = args.Skip(2).ToList();
                            status = ExecuteSql(stmt, defs, rest, false);
                        }
                        else if (baseName.Equals("sp_rename", StringComparison.OrdinalIgnoreCase))
                        {
                            Ddl.Rename(this, args.Select(a => TType.StringOf(a.Value)).ToList(), args.Select(a => a.Name).ToList());
                            status = 0;
                        }
                        else status = CallProcedure(parts, args);
                        foreach (var a in args) if (a.Output && a.Target != null) a.Target.Value = a.Target.Type.Coerce(a.Value);
                        if (spec.Variable != null) GetVariable(spec.Variable.Name).Value = status;
                        return;
                    }
            }
            throw new TranslateException("EXEC of " + spec.ExecutableEntity.GetType().Name);
        }

        TType TypeOfValue(ScalarExpression e, object v)
        {
            if (e is VariableReference vr) return GetVariable(vr.Name).Type;
            switch (v)
            {
                case string s: return TType.NVarChar(Math.Max(1, s.Length));
                case int _: return TType.Int;
                case long _: return TType.BigInt;
                case decimal _: return TType.Decimal(38, 10);
                case double _: return TType.Float;
                case DateTime _: return TType.DateTime;
                case bool _: return TType.Bit;
                case byte[] _: return TType.VarBinary(-1);
            }
            return null;
        }

        /// <summary>sp_executesql and EXEC('...'): the text runs as a batch of its own, with its own variables.</summary>
        int ExecuteSql(string sql, string defs, List<Arg> args, bool rpcLevel)
        {
            var script = Parse(sql);
            var frame = new Frame { InProc = rpcLevel || _frame.InProc, ProcName = _frame.ProcName, CatchParent = _frame };
            var declared = new List<ProcedureParameter>();
            if (!string.IsNullOrWhiteSpace(defs))
            {
                var ds = Parse("CREATE PROCEDURE tds_params " + defs + " AS RETURN");
                declared.AddRange(((ProcedureStatementBodyBase)ds.Batches[0].Statements[0]).Parameters);
            }
            Bind(frame, declared, args, "sp_executesql");
            var saved = _frame;
            _depth++;
            if (_depth > 32) { _depth--; throw new SqlError(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).", true); }
            try
            {
                _frame = frame;
                foreach (var batch in script.Batches)
                {
                    Validate(batch.Statements, sql);
                    ExecList(batch.Statements, sql);
                }
            }
            catch (ReturnSignal) { }
            finally
            {
                _frame = saved;
                _depth--;
            }
            CollectOutputs(frame, declared, args);
            return 0;
        }

        void Bind(Frame frame, IList<ProcedureParameter> declared, List<Arg> args, string procName)
        {
            for (int i = 0; i < declared.Count; i++)
            {
                var p = declared[i];
                string pname = p.VariableName.Value;
                var v = new Variable { Name = pname, Type = TType.FromReference(p.DataType) };
                Arg a = args.FirstOrDefault(x => x.Name != null && x.Name.Equals(pname, StringComparison.OrdinalIgnoreCase));
                // A positional argument still binds after named ones. SQL Server refuses that with
                // error 119, because once a parameter is passed by name, every later one must be
                // passed by name as well.
                if (a == null && i < args.Count && args[i].Name == null) a = args[i];
                if (a != null) v.Value = v.Type.Coerce(a.Value);
                else if (p.Value != null) v.Value = Eval(p.Value, v.Type);
                else if (p.Modifier == ParameterModifier.Output) v.Value = DBNull.Value;
                else throw new SqlError(201, "Procedure or function '" + procName + "' expects parameter '" + pname + "', which was not supplied.", true);
                frame.Vars[pname] = v;
            }
            foreach (var a in args)
            {
                if (a.Name != null && !declared.Any(p => p.VariableName.Value.Equals(a.Name, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlError(8145, a.Name + " is not a parameter for procedure " + procName + ".", true);
            }
            if (args.Count(a => a.Name == null) > declared.Count)
                throw new SqlError(8144, "Procedure or function " + procName + " has too many arguments specified.", true);
        }

        static void CollectOutputs(Frame frame, IList<ProcedureParameter> declared, List<Arg> args)
        {
            for (int i = 0; i < declared.Count; i++)
            {
                var p = declared[i];
                if (p.Modifier != ParameterModifier.Output) continue;
                string pname = p.VariableName.Value;
                Arg a = args.FirstOrDefault(x => x.Name != null && x.Name.Equals(pname, StringComparison.OrdinalIgnoreCase));
                if (a == null && i < args.Count && args[i].Name == null) a = args[i];
                if (a != null && a.Output) a.Value = frame.Vars[pname].Value;
            }
        }

        int CallProcedure(List<string> parts, List<Arg> args)
        {
            string name = parts[parts.Count - 1].ToLowerInvariant();
            string db = parts.Count >= 3 && parts[0].Length > 0 ? parts[0].ToLowerInvariant() : Db;
            var body = Scalar("SELECT body FROM `tds_meta`.`procs` WHERE db = @db AND name = @n",
                new[] { new MySqlParameter("@db", db), new MySqlParameter("@n", name) }) as string;
            if (body == null)
            {
                if (name.StartsWith("sp_") || name.StartsWith("xp_"))
                    throw new SqlError(2812, "Could not find stored procedure '" + parts[parts.Count - 1] + "' (the SQL Server stand-in runs no system procedure but sp_executesql and sp_rename).", true);
                throw new SqlError(2812, "Could not find stored procedure '" + parts[parts.Count - 1] + "'.", true);
            }
            var script = Parse(body);
            var proc = (ProcedureStatementBodyBase)script.Batches[0].Statements[0];
            if (proc.MethodSpecifier != null) throw new TranslateException("CLR procedures");
            var frame = new Frame { InProc = true, ProcName = name, CatchParent = _frame };
            Bind(frame, proc.Parameters, args, name);
            var saved = _frame;
            bool savedNoCount = _noCount, savedXact = _xactAbort;
            string savedIsolation = _isolation;
            _depth++;
            if (_depth > 32) { _depth--; throw new SqlError(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).", true); }
            int status = 0;
            SwitchDb(db, out string returnDb);
            try
            {
                _frame = frame;
                ExecList(proc.StatementList?.Statements ?? new List<TSqlStatement>(), body);
            }
            catch (ReturnSignal r) { status = r.Status; }
            finally
            {
                _frame = saved;
                _noCount = savedNoCount;
                _xactAbort = savedXact;
                _depth--;
                // SET options made inside a procedure end with it, the isolation level among them.
                if (_isolation != savedIsolation)
                {
                    NonQuery("SET SESSION TRANSACTION ISOLATION LEVEL " + savedIsolation);
                    _isolation = savedIsolation;
                }
                if (returnDb != null) { NonQuery("USE " + Translator.Id(returnDb)); Db = returnDb; }
            }
            // No check is made that the transaction count at the end matches the count at the
            // start. SQL Server raises error 266 when a procedure leaves @@TRANCOUNT different
            // from what it was on entry.
            CollectOutputs(frame, proc.Parameters, args);
            return status;
        }

        /// <summary>A procedure of another database runs in that database.</summary>
        bool SwitchDb(string db, out string returnDb)
        {
            returnDb = null;
            if (string.Equals(db, Db, StringComparison.OrdinalIgnoreCase)) return false;
            returnDb = Db;
            NonQuery("USE " + Translator.Id(db));
            Db = db;
            return true;
        }

        void SaveProcedure(SchemaObjectName n, ProcedureStatementBodyBase proc, string text, bool replace, bool create)
        {
            if (proc.MethodSpecifier != null) throw new TranslateException("CLR procedures");
            string name = n.BaseIdentifier.Value.ToLowerInvariant();
            string db = n.DatabaseIdentifier != null ? n.DatabaseIdentifier.Value.ToLowerInvariant() : Db;
            // The body is checked now, as SQL Server compiles a procedure when it is created.
            var savedFrame = _frame;
            _frame = new Frame { InProc = true, ProcName = name };
            try
            {
                foreach (var p in proc.Parameters)
                    _frame.Vars[p.VariableName.Value] = new Variable { Name = p.VariableName.Value, Type = TType.FromReference(p.DataType) };
                Validate(proc.StatementList?.Statements ?? new List<TSqlStatement>(), text);
            }
            finally { _frame = savedFrame; }
            string body = text.Substring(proc.StartOffset, proc.FragmentLength);
            var ps = new[] { new MySqlParameter("@db", db), new MySqlParameter("@n", name), new MySqlParameter("@b", body) };
            var exists = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM `tds_meta`.`procs` WHERE db = @db AND name = @n", ps.Take(2).Select(p => p.Clone()).ToArray()), CultureInfo.InvariantCulture) > 0;
            // Only stored procedures are looked up, so a procedure may take the name of a table or
            // view in the same database, which SQL Server refuses with error 2714.
            if (exists && !replace) throw new SqlError(2714, "There is already an object named '" + n.BaseIdentifier.Value + "' in the database.");
            if (!exists && replace && !create) throw new SqlError(208, "Invalid object name '" + n.BaseIdentifier.Value + "'.");
            NonQuery("REPLACE INTO `tds_meta`.`procs` (db, name, body, created) VALUES (@db, @n, @b, NOW())", ps);
        }

        void DropProcedures(DropProcedureStatement dp)
        {
            foreach (var o in dp.Objects)
            {
                string name = o.BaseIdentifier.Value.ToLowerInvariant();
                string db = o.DatabaseIdentifier != null ? o.DatabaseIdentifier.Value.ToLowerInvariant() : Db;
                long n = NonQuery("DELETE FROM `tds_meta`.`procs` WHERE db = @db AND name = @n", new[] { new MySqlParameter("@db", db), new MySqlParameter("@n", name) });
                if (n == 0 && !dp.IsIfExists)
                    throw new SqlError(3701, "Cannot drop the procedure '" + o.BaseIdentifier.Value + "', because it does not exist or you do not have permission.");
            }
        }
    }
}
