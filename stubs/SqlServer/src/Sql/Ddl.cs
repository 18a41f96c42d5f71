// Stand-in for Microsoft SQL Server: T-SQL DDL (CREATE/ALTER/DROP of tables, columns,
// constraints, indexes, sequences; sp_rename) run as MariaDB DDL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using MySqlConnector;

namespace SqlServerStandIn.Sql
{
    static class Ddl
    {
        static string Id(string s) => Translator.Id(s);

        static string Cols(IEnumerable<ColumnWithSortOrder> cols, Func<string, bool> isText) =>
            string.Join(", ", cols.Select(c =>
            {
                string n = c.Column.MultiPartIdentifier.Identifiers[c.Column.MultiPartIdentifier.Count - 1].Value;
                return Id(n) + (isText(n) ? "(255)" : "") + (c.SortOrder == SortOrder.Descending ? " DESC" : "");
            }));

        static string ForeignKey(Translator tr, ForeignKeyConstraintDefinition fk)
        {
            string r = (fk.ConstraintIdentifier != null ? "CONSTRAINT " + Id(fk.ConstraintIdentifier.Value) + " " : "") +
                       "FOREIGN KEY (" + string.Join(", ", fk.Columns.Select(c => Id(c.Value))) + ") REFERENCES " + tr.TableName(fk.ReferenceTableName) +
                       " (" + string.Join(", ", fk.ReferencedTableColumns.Select(c => Id(c.Value))) + ")";
            string Act(DeleteUpdateAction a)
            {
                switch (a)
                {
                    case DeleteUpdateAction.Cascade: return "CASCADE";
                    case DeleteUpdateAction.SetNull: return "SET NULL";
                    case DeleteUpdateAction.SetDefault: return "SET DEFAULT";
                    default: return "NO ACTION";
                }
            }
            return r + " ON DELETE " + Act(fk.DeleteAction) + " ON UPDATE " + Act(fk.UpdateAction);
        }

        static string DbOf(Session s, SchemaObjectName n) => n.DatabaseIdentifier != null ? n.DatabaseIdentifier.Value.ToLowerInvariant() : s.Db;

        public static void CreateTable(Session s, CreateTableStatement ct)
        {
            // SQL Server accepts graph (AS NODE, AS EDGE) and FileTable tables; here those forms
            // throw instead of creating a table.
            if (ct.SelectStatement != null || ct.AsEdge || ct.AsNode || ct.AsFileTable || ct.CloneSource != null)
                throw new TranslateException("this form of CREATE TABLE");
            try { CreateTable(s, ct, 2000); }
            catch (SqlError e) when (e.Number == 1701) { CreateTable(s, ct, 255); }
        }

        static void CreateTable(Session s, CreateTableStatement ct, int textAbove)
        {
            var tr = new Translator(s) { TextAbove = textAbove };
            var def = ct.Definition;
            var defs = new List<string>();
            var keys = new List<string>();
            List<string> pk = null;
            string identity = null;
            string seed = null;
            var types = new Dictionary<string, TType>(StringComparer.OrdinalIgnoreCase);
            foreach (var c in def.ColumnDefinitions)
            {
                // An inline INDEX on a column definition is valid T-SQL but is refused here.
                if (c.Index != null) throw new TranslateException("an inline column INDEX");
                defs.Add(tr.ColumnDef(c, out bool isPk, out bool uniq, out bool ident, out _, out _));
                types[c.ColumnIdentifier.Value] = TType.FromReference(c.DataType);
                string name = c.ColumnIdentifier.Value;
                if (isPk) pk = new List<string> { name };
                if (uniq) keys.Add("UNIQUE KEY (" + Id(name) + ")");
                if (ident)
                {
                    identity = name;
                    if (c.IdentityOptions.IdentitySeed is IntegerLiteral sl) seed = sl.Value;
                }
                foreach (var k in c.Constraints)
                    if (k is CheckConstraintDefinition ck)
                        keys.Add((ck.ConstraintIdentifier != null ? "CONSTRAINT " + Id(ck.ConstraintIdentifier.Value) + " " : "") + "CHECK (" + tr.Bool(ck.CheckCondition) + ")");
            }
            // Keys on such long string or binary columns index only their first 255 characters, so
            // a UNIQUE or PRIMARY KEY there is enforced on that prefix alone, unlike SQL Server,
            // which compares the whole value.
            bool IsText(string col) => types.TryGetValue(col, out var t) && ((t.Kind == TK.String && (t.Length < 0 || t.Length > textAbove)) || (t.Kind == TK.Binary && (t.Length < 0 || t.Length > 8000)));
            foreach (var k in def.TableConstraints)
            {
                switch (k)
                {
                    case UniqueConstraintDefinition u:
                        if (u.IsPrimaryKey) pk = u.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers.Last().Value).ToList();
                        else keys.Add("UNIQUE KEY " + (u.ConstraintIdentifier != null ? Id(u.ConstraintIdentifier.Value) + " " : "") + "(" + Cols(u.Columns, IsText) + ")");
                        if (u.IsPrimaryKey) keys.Insert(0, "PRIMARY KEY (" + Cols(u.Columns, IsText) + ")");
                        break;
                    case CheckConstraintDefinition ck:
                        keys.Add((ck.ConstraintIdentifier != null ? "CONSTRAINT " + Id(ck.ConstraintIdentifier.Value) + " " : "") + "CHECK (" + tr.Bool(ck.CheckCondition) + ")");
                        break;
                    case ForeignKeyConstraintDefinition fk: keys.Add(ForeignKey(tr, fk)); break;
                    default: throw new TranslateException("the table constraint " + k.GetType().Name);
                }
            }
            if (pk != null && !keys.Any(k => k.StartsWith("PRIMARY KEY"))) keys.Insert(0, "PRIMARY KEY (" + string.Join(", ", pk.Select(c => Id(c) + (IsText(c) ? "(255)" : ""))) + ")");
            foreach (var ix in def.Indexes)
            {
                // SQL Server supports filtered unique indexes, but here they throw, and a filtered
                // non-unique index silently drops its WHERE and covers every row.
                if (ix.FilterPredicate != null && ix.Unique) throw new TranslateException("a filtered unique index");
                keys.Add((ix.Unique ? "UNIQUE " : "") + "KEY " + (ix.Name != null ? Id(ix.Name.Value) + " " : "") + "(" + Cols(ix.Columns, IsText) + ")");
            }
            // MariaDB requires an AUTO_INCREMENT column to be indexed, so an identity column
            // outside the primary key gets an extra index tds_ai_<column> that SQL Server would
            // not have and that sys.indexes will list.
            if (identity != null && (pk == null || !pk[0].Equals(identity, StringComparison.OrdinalIgnoreCase)))
                keys.Add("KEY " + Id("tds_ai_" + identity) + " (" + Id(identity) + ")");
            string baseName = ct.SchemaObjectName.BaseIdentifier.Value;
            // Any name starting with # becomes a MariaDB TEMPORARY table, so a ## global temporary
            // table is visible only to this connection, unlike SQL Server.
            string sql = "CREATE " + (baseName.StartsWith("#") ? "TEMPORARY " : "") + "TABLE " + tr.TableName(ct.SchemaObjectName) +
                         " (" + string.Join(", ", defs.Concat(keys)) + ") ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci";
            if (seed != null && long.TryParse(seed, out long sd) && sd > 1) sql += " AUTO_INCREMENT=" + sd.ToString(CultureInfo.InvariantCulture);
            s.RunDdl(sql, tr.Params);
        }

        public static void AlterAdd(Session s, AlterTableAddTableElementStatement at)
        {
            var tr = new Translator(s);
            string table = tr.TableName(at.SchemaObjectName);
            string db = DbOf(s, at.SchemaObjectName);
            string tname = at.SchemaObjectName.BaseIdentifier.Value.ToLowerInvariant();
            var def = at.Definition;
            foreach (var c in def.ColumnDefinitions)
            {
                if (c.Index != null) throw new TranslateException("an inline column INDEX");
                string cd;
                bool pk, uniq, ident, nullable, withValues;
                try { cd = tr.ColumnDef(c, out pk, out uniq, out ident, out nullable, out withValues); }
                catch (SqlError) { throw; }
                string name = c.ColumnIdentifier.Value;
                var t = TType.FromReference(c.DataType);
                string extra = pk ? ", ADD PRIMARY KEY (" + Id(name) + ")" : ident ? ", ADD KEY " + Id("tds_ai_" + name) + " (" + Id(name) + ")" : uniq ? ", ADD UNIQUE KEY (" + Id(name) + (t.Kind == TK.String && (t.Length < 0 || t.Length > 2000) ? "(255)" : "") + ")" : "";
                try { s.RunDdl("ALTER TABLE " + table + " ADD COLUMN " + cd + extra, tr.Params); }
                catch (SqlError e) when (e.Number == 1701 && t.Kind == TK.String && t.Length > 255)
                {
                    var tr2 = new Translator(s) { TextAbove = 255 };
                    cd = tr2.ColumnDef(c, out _, out _, out _, out _, out _);
                    s.RunDdl("ALTER TABLE " + table + " ADD COLUMN " + cd + extra, tr2.Params);
                }
                // Without WITH VALUES, SQL Server leaves a new nullable column NULL in the rows already there.
                if (c.DefaultConstraint != null && nullable && !withValues)
                    s.RunDdl("UPDATE " + table + " SET " + Id(name) + " = NULL");
            }
            foreach (var k in def.TableConstraints)
            {
                switch (k)
                {
                    case UniqueConstraintDefinition u:
                        {
                            var meta = s.Columns(db, tname);
                            bool IsText(string col) => meta != null && meta.TryGetValue(col, out var m) && (m.MariaType.Contains("text") || m.MariaType.Contains("blob"));
                            if (u.IsPrimaryKey) s.RunDdl("ALTER TABLE " + table + " ADD PRIMARY KEY (" + Cols(u.Columns, IsText) + ")");
                            else s.RunDdl("ALTER TABLE " + table + " ADD UNIQUE KEY " + (u.ConstraintIdentifier != null ? Id(u.ConstraintIdentifier.Value) + " " : "") + "(" + Cols(u.Columns, IsText) + ")");
                            break;
                        }
                    case DefaultConstraintDefinition d:
                        {
                            if (d.Column == null) throw new TranslateException("a DEFAULT constraint without FOR column");
                            var meta = s.Columns(db, tname);
                            if (meta == null || !meta.TryGetValue(d.Column.Value, out var m))
                                throw new SqlError(1752, "Column '" + d.Column.Value + "' in table '" + tname + "' is invalid for creating a default constraint.");
                            if (m.Default != null && m.Default != "NULL")
                                throw new SqlError(1781, "Column already has a DEFAULT bound to it.");
                            var tr2 = new Translator(s);
                            // The constraint's own name is not kept: the default can later be
                            // found or dropped only as DF__<table>__<column>, whereas SQL Server
                            // keeps the given name.
                            s.RunDdl("ALTER TABLE " + table + " ALTER COLUMN " + Id(m.Name) + " SET DEFAULT " + tr2.DefaultExpr(d.Expression, m.Type ?? TType.NVarChar(-1)), tr2.Params);
                            break;
                        }
                    case CheckConstraintDefinition ck:
                        {
                            var tr2 = new Translator(s);
                            s.RunDdl("ALTER TABLE " + table + " ADD " + (ck.ConstraintIdentifier != null ? "CONSTRAINT " + Id(ck.ConstraintIdentifier.Value) + " " : "") + "CHECK (" + tr2.Bool(ck.CheckCondition) + ")", tr2.Params);
                            break;
                        }
                    case ForeignKeyConstraintDefinition fk:
                        s.RunDdl("ALTER TABLE " + table + " ADD " + ForeignKey(tr, fk));
                        break;
                    default: throw new TranslateException("ALTER TABLE ADD " + k.GetType().Name);
                }
            }
            foreach (var ix in def.Indexes)
                s.RunDdl("ALTER TABLE " + table + " ADD " + (ix.Unique ? "UNIQUE " : "") + "KEY " + (ix.Name != null ? Id(ix.Name.Value) + " " : "") + "(" + tr.IndexColumns(ix.Columns, db, tname) + ")");
        }

        public static void AlterColumn(Session s, AlterTableAlterColumnStatement ac)
        {
            var opt = ac.AlterTableAlterColumnOption;
            if (ac.DataType == null || (opt != AlterTableAlterColumnOption.NoOptionDefined && opt != AlterTableAlterColumnOption.Null && opt != AlterTableAlterColumnOption.NotNull))
                throw new TranslateException("ALTER COLUMN " + opt);
            var tr = new Translator(s);
            string db = DbOf(s, ac.SchemaObjectName);
            string tname = ac.SchemaObjectName.BaseIdentifier.Value.ToLowerInvariant();
            var meta = s.Columns(db, tname);
            if (meta == null) throw new SqlError(4902, "Cannot find the object \"" + tname + "\" because it does not exist or you do not have permissions.");
            if (!meta.TryGetValue(ac.ColumnIdentifier.Value, out var m))
                throw new SqlError(4924, "ALTER TABLE ALTER COLUMN failed because column '" + ac.ColumnIdentifier.Value + "' does not exist in table '" + tname + "'.");
            var t = TType.FromReference(ac.DataType);
            string sql = "ALTER TABLE " + tr.TableName(ac.SchemaObjectName) + " MODIFY COLUMN " + Id(m.Name) + " " + t.ToMariaDdl() +
                         (opt == AlterTableAlterColumnOption.NotNull ? " NOT NULL" : " NULL");
            if (m.AutoIncrement) sql += " AUTO_INCREMENT";
            // MODIFY drops what it does not restate; SQL Server keeps the column's default constraint.
            if (m.Default != null && m.Default != "NULL") sql += " DEFAULT " + (m.Default.StartsWith("'") || char.IsDigit(m.Default[0]) || m.Default[0] == '-' ? m.Default : "(" + m.Default + ")");
            s.RunDdl(sql);
        }

        public static void AlterDrop(Session s, AlterTableDropTableElementStatement ad)
        {
            var tr = new Translator(s);
            string table = tr.TableName(ad.SchemaObjectName);
            string db = DbOf(s, ad.SchemaObjectName);
            string tname = ad.SchemaObjectName.BaseIdentifier.Value.ToLowerInvariant();
            foreach (var el in ad.AlterTableDropTableElements)
            {
                switch (el.TableElementType)
                {
                    case TableElementType.Column:
                        s.RunDdl("ALTER TABLE " + table + " DROP COLUMN " + (el.IsIfExists ? "IF EXISTS " : "") + Id(el.Name.Value));
                        break;
                    case TableElementType.Index:
                        s.RunDdl("DROP INDEX " + (el.IsIfExists ? "IF EXISTS " : "") + Id(el.Name.Value) + " ON " + table);
                        break;
                    case TableElementType.Constraint:
                    case TableElementType.NotSpecified:
                        DropConstraint(s, table, db, tname, el.Name.Value, el.IsIfExists);
                        break;
                    default: throw new TranslateException("ALTER TABLE DROP " + el.TableElementType);
                }
            }
        }

        static void DropConstraint(Session s, string table, string db, string tname, string name, bool ifExists)
        {
            var kind = s.RunScalar("SELECT CONSTRAINT_TYPE FROM information_schema.TABLE_CONSTRAINTS WHERE CONSTRAINT_SCHEMA = @db AND TABLE_NAME = @t AND CONSTRAINT_NAME = @n",
                new[] { new MySqlParameter("@db", db), new MySqlParameter("@t", tname), new MySqlParameter("@n", name) }) as string;
            switch (kind)
            {
                case "CHECK": s.RunDdl("ALTER TABLE " + table + " DROP CONSTRAINT " + Id(name)); return;
                case "FOREIGN KEY": s.RunDdl("ALTER TABLE " + table + " DROP FOREIGN KEY " + Id(name)); return;
                case "UNIQUE": s.RunDdl("ALTER TABLE " + table + " DROP INDEX " + Id(name)); return;
            }
            var meta = s.Columns(db, tname);
            if (meta == null) throw new SqlError(4902, "Cannot find the object \"" + tname + "\" because it does not exist or you do not have permissions.");
            // Primary keys: MariaDB names every one PRIMARY; the catalog views report it as PK_<table>.
            if (name.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase) || name.StartsWith("PK", StringComparison.OrdinalIgnoreCase))
            {
                // Any name starting with PK drops the table's primary key, whatever follows the
                // prefix; SQL Server requires the exact constraint name.
                var hasPk = s.RunScalar("SELECT COUNT(*) FROM information_schema.TABLE_CONSTRAINTS WHERE CONSTRAINT_SCHEMA = @db AND TABLE_NAME = @t AND CONSTRAINT_TYPE = 'PRIMARY KEY'",
                    new[] { new MySqlParameter("@db", db), new MySqlParameter("@t", tname) });
                if (Convert.ToInt32(hasPk, CultureInfo.InvariantCulture) > 0)
                {
                    var ai = meta.Values.FirstOrDefault(m => m.AutoIncrement);
                    bool aiInPk = ai != null && Convert.ToInt32(s.RunScalar(
                        "SELECT COUNT(*) FROM information_schema.KEY_COLUMN_USAGE WHERE CONSTRAINT_SCHEMA = @db AND TABLE_NAME = @t AND CONSTRAINT_NAME = 'PRIMARY' AND COLUMN_NAME = @c",
                        new[] { new MySqlParameter("@db", db), new MySqlParameter("@t", tname), new MySqlParameter("@c", ai.Name) }), CultureInfo.InvariantCulture) > 0;
                    // An AUTO_INCREMENT column must stay indexed in MariaDB, so it keeps a plain index.
                    s.RunDdl("ALTER TABLE " + table + " DROP PRIMARY KEY" + (aiInPk ? ", ADD KEY " + Id("tds_ai_" + ai.Name) + " (" + Id(ai.Name) + ")" : ""));
                    return;
                }
            }
            // Default constraints: the catalog views name them DF__<table>__<column>.
            foreach (var m in meta.Values)
            {
                if (m.Default == null || m.Default == "NULL" || m.AutoIncrement) continue;
                if (!("DF__" + tname + "__" + m.Name).Equals(name, StringComparison.OrdinalIgnoreCase)) continue;
                s.RunDdl("ALTER TABLE " + table + " ALTER COLUMN " + Id(m.Name) + (m.Nullable ? " SET DEFAULT NULL" : " DROP DEFAULT"));
                return;
            }
            if (ifExists) return;
            throw new SqlError(3728, "'" + name + "' is not a constraint. Could not drop constraint. See previous errors.");
        }

        public static void CreateIndex(Session s, CreateIndexStatement ci)
        {
            if (ci.FilterPredicate != null && ci.Unique) throw new TranslateException("a filtered unique index");
            var tr = new Translator(s);
            string db = DbOf(s, ci.OnName);
            string tname = ci.OnName.BaseIdentifier.Value.ToLowerInvariant();
            // CLUSTERED and INCLUDE columns are not passed on, and a filter on a non-unique index
            // is dropped, so the index covers every row.
            s.RunDdl("CREATE " + (ci.Unique ? "UNIQUE " : "") + "INDEX " + Id(ci.Name.Value) + " ON " + tr.TableName(ci.OnName) +
                     " (" + tr.IndexColumns(ci.Columns, db, tname) + ")");
        }

        public static void DropIndex(Session s, DropIndexStatement di)
        {
            var tr = new Translator(s);
            foreach (var c in di.DropIndexClauses)
            {
                switch (c)
                {
                    case DropIndexClause d:
                        s.RunDdl("DROP INDEX " + (di.IsIfExists ? "IF EXISTS " : "") + Id(d.Index.Value) + " ON " + tr.TableName(d.Object));
                        break;
                    case BackwardsCompatibleDropIndexClause b:
                        {
                            var n = b.Index;
                            var tableName = new SchemaObjectName();
                            if (n.DatabaseIdentifier != null) tableName.Identifiers.Add(n.DatabaseIdentifier);
                            if (n.SchemaIdentifier != null) tableName.Identifiers.Add(n.SchemaIdentifier);
                            tableName.Identifiers.Add(n.BaseIdentifier);
                            s.RunDdl("DROP INDEX " + (di.IsIfExists ? "IF EXISTS " : "") + Id(n.ChildIdentifier.Value) + " ON " + tr.TableName(tableName));
                            break;
                        }
                    default: throw new TranslateException("DROP INDEX " + c.GetType().Name);
                }
            }
        }

        public static void Sequence(Session s, SequenceStatement st, string verb)
        {
            var tr = new Translator(s);
            // These defaults are MariaDB's sequence limits, one short of bigint at each end; SQL
            // Server's bigint sequence spans -9223372036854775808 to 9223372036854775807.
            decimal min = -9223372036854775807m, max = 9223372036854775806m;
            decimal? start = null, inc = null, minv = null, maxv = null, cache = null, restart = null;
            bool restartNoValue = false;
            bool? cycle = null, nocache = null;
            foreach (var o in st.SequenceOptions)
            {
                decimal? Val() => o is ScalarExpressionSequenceOption se ? Convert.ToDecimal(s.EvalValue(se.OptionValue), CultureInfo.InvariantCulture) : (decimal?)null;
                switch (o.OptionKind)
                {
                    case SequenceOptionKind.As:
                        {
                            var t = TType.FromReference(((DataTypeSequenceOption)o).DataType);
                            switch (t.Kind)
                            {
                                case TK.TinyInt: min = 0; max = 255; break;
                                case TK.SmallInt: min = short.MinValue; max = short.MaxValue; break;
                                case TK.Int: min = int.MinValue; max = int.MaxValue; break;
                                case TK.BigInt: break;
                                // A decimal or numeric type with scale 0 keeps the bigint-like
                                // bounds rather than the range its precision gives in SQL Server.
                                case TK.Decimal when t.Scale == 0: break;
                                default: throw new TranslateException("a sequence of type " + t);
                            }
                            break;
                        }
                    case SequenceOptionKind.Start: start = Val(); break;
                    case SequenceOptionKind.Increment: inc = Val(); break;
                    case SequenceOptionKind.MinValue: if (o.NoValue) minv = null; else minv = Val(); break;
                    case SequenceOptionKind.MaxValue: if (o.NoValue) maxv = null; else maxv = Val(); break;
                    case SequenceOptionKind.Cycle: cycle = !o.NoValue; break;
                    case SequenceOptionKind.Cache: if (o.NoValue) nocache = true; else { cache = Val(); nocache = false; } break;
                    case SequenceOptionKind.Restart: restart = Val(); restartNoValue = restart == null; break;
                }
            }
            string I(decimal d) => decimal.Truncate(d).ToString(CultureInfo.InvariantCulture);
            var parts = new List<string>();
            if (verb == "CREATE")
            {
                decimal lo = minv ?? min, hi = maxv ?? max;
                decimal step = inc ?? 1;
                parts.Add("START WITH " + I(start ?? (step > 0 ? lo : hi)));
                parts.Add("INCREMENT BY " + I(step));
                parts.Add("MINVALUE " + I(lo));
                parts.Add("MAXVALUE " + I(hi));
            }
            else
            {
                if (restart != null) parts.Add("RESTART WITH " + I(restart.Value));
                else if (restartNoValue) parts.Add("RESTART");
                if (inc != null) parts.Add("INCREMENT BY " + I(inc.Value));
                // On ALTER, NO MINVALUE or NO MAXVALUE leaves the current bound as it is, whereas
                // SQL Server resets it to the type's limit.
                if (minv != null) parts.Add("MINVALUE " + I(minv.Value));
                if (maxv != null) parts.Add("MAXVALUE " + I(maxv.Value));
            }
            if (cycle != null) parts.Add(cycle.Value ? "CYCLE" : "NOCYCLE");
            if (nocache == true) parts.Add("NOCACHE");
            else if (cache != null) parts.Add("CACHE " + I(cache.Value));
            s.RunDdl(verb + " SEQUENCE " + tr.TableName(st.Name) + " " + string.Join(" ", parts));
        }

        /// <summary>sp_rename @objname, @newname [, @objtype]: columns, tables and indexes.</summary>
        public static void Rename(Session s, List<string> values, List<string> names)
        {
            string Get(string pname, int pos)
            {
                int i = names.FindIndex(n => n != null && n.Equals(pname, StringComparison.OrdinalIgnoreCase));
                if (i >= 0) return values[i];
                return pos < values.Count && names[pos] == null ? values[pos] : null;
            }
            string obj = Get("@objname", 0), newName = Get("@newname", 1), type = Get("@objtype", 2);
            if (obj == null || newName == null) throw new SqlError(201, "Procedure or function 'sp_rename' expects parameter '@objname' and '@newname'.", true);
            var parts = Translator.SplitName(obj);
            type = type?.Trim().ToUpperInvariant();
            // With no @objtype only RENAME TABLE is tried, so unlike SQL Server a procedure,
            // constraint or other object name is not renamed this way, and the new table name is
            // lowercased.
            if (type == null || type == "OBJECT")
            {
                string t = parts[parts.Count - 1].ToLowerInvariant();
                string db = parts.Count >= 3 && parts[0].Length > 0 ? parts[0].ToLowerInvariant() : s.Db;
                s.RunDdl("RENAME TABLE " + Id(db) + "." + Id(t) + " TO " + Id(db) + "." + Id(newName.ToLowerInvariant()));
                return;
            }
            if (parts.Count < 2) throw new SqlError(15248, "Either the parameter @objname is ambiguous or the claimed @objtype (" + type + ") is wrong.");
            string table = parts[parts.Count - 2].ToLowerInvariant();
            string tdb = parts.Count >= 4 && parts[0].Length > 0 ? parts[0].ToLowerInvariant() : s.Db;
            string item = parts[parts.Count - 1];
            if (type == "COLUMN")
            {
                var meta = s.Columns(tdb, table);
                if (meta == null || !meta.TryGetValue(item, out var m))
                    throw new SqlError(15248, "Either the parameter @objname is ambiguous or the claimed @objtype (COLUMN) is wrong.");
                s.RunDdl("ALTER TABLE " + Id(tdb) + "." + Id(table) + " RENAME COLUMN " + Id(m.Name) + " TO " + Id(newName));
                return;
            }
            if (type == "INDEX")
            {
                s.RunDdl("ALTER TABLE " + Id(tdb) + "." + Id(table) + " RENAME INDEX " + Id(item) + " TO " + Id(newName));
                return;
            }
            throw new TranslateException("sp_rename of a " + type);
        }
    }
}
