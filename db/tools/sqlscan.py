"""Statement-level scan of the SQL text the code builds (the joined string literals of one member).

Not a SQL parser: it cuts the text into statements at their leading keywords and reads, for each
statement, the tables it names (FROM, JOIN, INTO, UPDATE, DELETE, TABLE), their aliases, the
column lists of INSERT and CREATE/ALTER TABLE, and every prefixed identifier (xxx_yyy).
"""
import re

TOKRE = re.compile(r"'((?:[^'\n]|'')*)'|\[([^\]\n]{1,80})\]|`([^`\n]{1,80})`|(@@?\w+)|(#\w+)|(\w+)|(\S)")

KEYWORDS = set("""
select insert update delete create alter drop truncate exec execute declare set if begin end while merge with go
from join inner left right outer full cross on where and or not in is null as into values order by group having
top distinct case when then else union all exists like between asc desc limit offset table column add constraint
primary key foreign references default identity index nonclustered clustered unique on off procedure proc function
return returns view trigger nocount isnull ifnull coalesce convert cast count sum max min avg getdate now
transaction commit rollback try catch output inserted deleted using matched print raiserror sp_rename
int bigint nvarchar varchar decimal money datetime bit tinyint smallint float real text ntext varbinary image char nchar
date time datetime2 smalldatetime uniqueidentifier numeric double longtext mediumtext longblob blob mediumblob
auto_increment unsigned signed engine charset collate modify change rename to first after if_exists information_schema
dbo sys object_id tables columns schema with nolock apply pivot unpivot over partition row_number rank dense_rank
sequence next value for replace ignore duplicate lock unlock read write handler continue exit sqlexception leave
call do elseif loop repeat until cursor fetch open close deallocate max_rows declare
""".split())

STMT_START = {"select", "insert", "update", "delete", "create", "alter", "drop", "truncate", "exec", "execute",
              "declare", "if", "begin", "end", "while", "merge", "go", "print", "call", "set", "else", "return"}

TYPEWORDS = {"int", "bigint", "nvarchar", "varchar", "decimal", "money", "datetime", "bit", "tinyint", "smallint",
             "float", "real", "text", "ntext", "varbinary", "image", "char", "nchar", "date", "time", "datetime2",
             "smalldatetime", "uniqueidentifier", "numeric", "double", "longtext", "mediumtext", "longblob", "blob",
             "mediumblob", "binary", "boolean", "bool", "integer", "tinytext", "smallmoney", "timestamp", "json",
             "sql_variant", "xml"}


def tokens(text):
    out = []
    for m in TOKRE.finditer(text):
        lit, br, bt, var, tmp, w, p = m.groups()
        if lit is not None:
            out.append(('lit', lit.replace("''", "'")))
        elif br is not None or bt is not None:
            v = (br if br is not None else bt).strip()
            out.append(('id', v))
        elif var is not None:
            out.append(('var', var.lower()))
        elif tmp is not None:
            out.append(('tmp', tmp.lower()))
        elif w is not None:
            if w[0].isdigit():
                out.append(('num', w))
            else:
                out.append(('id', w))
        else:
            if p == "'" or p == '"':
                continue
            out.append(('p', p))
    return out


def lower(t):
    return t[1].lower() if t[0] == 'id' else None


class Stmt:
    __slots__ = ("kind", "toks", "tables", "aliases", "cols", "qcols", "insert", "ddl")

    def __init__(self, kind):
        self.kind = kind
        self.toks = []
        self.tables = []        # (table, role) role: from/join/into/update/delete/create/alter/...
        self.aliases = {}       # alias -> table
        self.cols = []          # unqualified prefixed identifiers
        self.qcols = []         # (qualifier, col)
        self.insert = None      # (table, [cols])
        self.ddl = []           # ('create', table, [(col, typetext, mods)]) / ('add', t, col, type) / ...


def split_statements(toks):
    stmts = []
    cur = Stmt(None)
    depth = 0
    for i, t in enumerate(toks):
        lw = lower(t)
        if t[0] == 'p':
            if t[1] == '(':
                depth += 1
            elif t[1] == ')':
                depth = max(0, depth - 1)
            elif t[1] == ';':
                stmts.append(cur)
                cur = Stmt(None)
                depth = 0
                continue
        if lw in STMT_START and depth == 0:
            prev = lower(toks[i - 1]) if i > 0 else None
            # keywords that continue the current statement
            cont = False
            if lw == 'set' and cur.kind == 'update':
                cont = True
            if lw in ('if',) and prev in ('exists', 'not', 'drop', 'table', 'column', 'index', 'procedure', 'sequence', 'add'):
                cont = True
            if lw in ('exists',):
                cont = True
            if lw == 'end' and cur.kind in ('select', 'update', 'insert') and _open_case(cur):
                cont = True
            if lw == 'delete' and prev in ('on',):
                cont = True
            if lw == 'update' and prev in ('on', 'for'):
                cont = True
            if lw == 'set' and prev in ('character', 'charset'):
                cont = True
            if lw in ('drop', 'alter', 'create') and cur.kind == 'alter' and prev in (',',):
                cont = True
            if lw == 'drop' and cur.kind == 'alter':
                cont = True
            if lw == 'exists' and prev == 'if':
                cont = True
            if lw == 'select' and cur.kind == 'create' and prev == 'as':
                cont = True
            if not cont:
                stmts.append(cur)
                cur = Stmt(lw)
        if lw in ('case',):
            cur.toks.append(('case', 'case'))
        cur.toks.append(t)
    stmts.append(cur)
    return [s for s in stmts if s.toks]


def _open_case(st):
    n = 0
    for t in st.toks:
        if t[0] == 'case':
            n += 1
        elif t[0] == 'id' and t[1].lower() == 'end':
            n -= 1
    return n > 0


def read_name(toks, i):
    """Reads a possibly qualified name at i ([db].[dbo].[x], dbo.x). Returns (name, next_i) or (None, i)."""
    if i >= len(toks) or toks[i][0] != 'id':
        return None, i
    parts = [toks[i][1]]
    j = i + 1
    while j + 1 < len(toks) and toks[j] == ('p', '.') and toks[j + 1][0] == 'id':
        parts.append(toks[j + 1][1])
        j += 2
    return parts[-1].lower(), j


def is_tablename(n):
    if not n or n in KEYWORDS or not re.match(r'^[a-z][a-z0-9_]*$', n):
        return False
    return True


def analyse(stmt):
    toks = [t for t in stmt.toks if t[0] != 'case']
    n = len(toks)
    i = 0
    while i < n:
        t = toks[i]
        lw = lower(t)
        role = None
        j = i + 1
        if lw in ('from', 'join', 'into', 'update', 'truncate'):
            role = lw
            if lw == 'from' and i > 0 and lower(toks[i - 1]) == 'delete':
                role = 'delete'
            if lw == 'truncate' and j < n and lower(toks[j]) == 'table':
                j += 1
        elif lw == 'delete':
            if j < n and lower(toks[j]) == 'from':
                i += 1
                continue
            role = 'delete'
        elif lw == 'insert':
            if j < n and lower(toks[j]) in ('into', 'ignore'):
                i += 1
                continue
            role = 'into'
        elif lw == 'table' and i > 0 and lower(toks[i - 1]) in ('create', 'alter', 'drop'):
            role = lower(toks[i - 1])
            if j + 2 < n and lower(toks[j]) == 'if' and lower(toks[j + 1]) == 'not' and lower(toks[j + 2]) == 'exists':
                j += 3
            elif j + 1 < n and lower(toks[j]) == 'if' and lower(toks[j + 1]) == 'exists':
                j += 2
        if role:
            name, k = read_name(toks, j)
            if name and is_tablename(name):
                stmt.tables.append((name, role))
                # alias
                a = k
                if a < n and lower(toks[a]) == 'as':
                    a += 1
                if a < n and toks[a][0] == 'id':
                    al = toks[a][1].lower()
                    if al not in KEYWORDS and al not in STMT_START:
                        stmt.aliases[al] = name
                        a += 1
                if role == 'into' and stmt.insert is None:
                    cols = []
                    if a < n and toks[a] == ('p', '('):
                        b = a + 1
                        while b < n and toks[b] != ('p', ')'):
                            if toks[b][0] == 'id':
                                cols.append(toks[b][1].lower())
                            b += 1
                    stmt.insert = (name, cols)
                if role == 'create':
                    _create(stmt, name, toks, k)
                if role == 'alter':
                    _alter(stmt, name, toks, k)
                # FROM a, b
                if role in ('from',):
                    while a < n and toks[a] == ('p', ','):
                        nm2, k2 = read_name(toks, a + 1)
                        if nm2 and is_tablename(nm2):
                            stmt.tables.append((nm2, 'from'))
                            a = k2
                            if a < n and lower(toks[a]) == 'as':
                                a += 1
                            if a < n and toks[a][0] == 'id' and toks[a][1].lower() not in KEYWORDS:
                                stmt.aliases[toks[a][1].lower()] = nm2
                                a += 1
                        else:
                            break
        if t[0] == 'id' and '_' in t[1]:
            v = t[1].lower()
            if i > 0 and toks[i - 1] == ('p', '.') and i > 1 and toks[i - 2][0] == 'id':
                stmt.qcols.append((toks[i - 2][1].lower(), v))
            else:
                stmt.cols.append(v)
        if t[0] == 'var' and '_' in t[1] and not t[1].startswith('@@'):
            stmt.cols.append(t[1][1:])
        i += 1


def _typetext(toks, i, n):
    """Reads a column type at i; returns (typetext, next_i)."""
    if i >= n or toks[i][0] != 'id':
        return None, i
    ty = toks[i][1].lower()
    i += 1
    if i < n and toks[i] == ('p', '('):
        j = i + 1
        args = []
        while j < n and toks[j] != ('p', ')'):
            args.append(toks[j][1].lower())
            j += 1
        ty += '(' + ''.join(args) + ')'
        i = j + 1
    if i < n and lower(toks[i]) in ('unsigned',):
        i += 1
    return ty, i


def _coldef(toks, i, n, stop):
    """Parses 'col type mods...' until a top-level ',' or stop. Returns (col, type, mods, next_i)."""
    col = toks[i][1].lower()
    ty, j = _typetext(toks, i + 1, n)
    mods = []
    depth = 0
    while j < n:
        t = toks[j]
        if t == ('p', '('):
            depth += 1
        elif t == ('p', ')'):
            if depth == 0:
                break
            depth -= 1
        elif t == ('p', ',') and depth == 0:
            break
        elif depth == 0 and lower(t) in stop:
            break
        mods.append(t[1].lower() if t[0] not in ('p', 'lit') else (("'" + t[1]) if t[0] == 'lit' else t[1]))
        j += 1
    return col, ty, mods, j


def _create(stmt, table, toks, k):
    n = len(toks)
    if k < n and lower(toks[k]) == 'like':
        nm, _ = read_name(toks, k + 1)
        stmt.ddl.append(('like', table, nm))
        return
    if k >= n or toks[k] != ('p', '('):
        return
    i = k + 1
    defs = []
    while i < n:
        t = toks[i]
        if t == ('p', ')'):
            break
        if t == ('p', ','):
            i += 1
            continue
        lw = lower(t)
        if lw in ('constraint', 'primary', 'index', 'key', 'unique', 'foreign', 'check', 'fulltext'):
            # table constraint: PRIMARY KEY (col)
            depth = 0
            pk = lw == 'primary' or (lw == 'constraint' and any(lower(x) == 'primary' for x in toks[i:i + 4]))
            cols = []
            while i < n:
                if toks[i] == ('p', '('):
                    depth += 1
                elif toks[i] == ('p', ')'):
                    if depth == 0:
                        break
                    depth -= 1
                    if depth == 0 and pk:
                        i += 1
                        break
                elif toks[i] == ('p', ',') and depth == 0:
                    break
                elif depth == 1 and toks[i][0] == 'id':
                    cols.append(toks[i][1].lower())
                i += 1
            if pk:
                stmt.ddl.append(('pk', table, cols))
            continue
        if t[0] != 'id':
            i += 1
            continue
        col, ty, mods, i = _coldef(toks, i, n, ())
        defs.append((col, ty, mods))
    stmt.ddl.append(('create', table, defs))


def _alter(stmt, table, toks, k):
    n = len(toks)
    i = k
    while i < n:
        lw = lower(toks[i])
        if lw == 'add':
            j = i + 1
            if j < n and lower(toks[j]) == 'column':
                j += 1
            if j + 2 < n and lower(toks[j]) == 'if' and lower(toks[j + 1]) == 'not':
                j += 3
            if j < n and lower(toks[j]) in ('constraint', 'primary', 'index', 'key', 'unique', 'foreign', 'default'):
                # ALTER TABLE t ADD CONSTRAINT df DEFAULT x FOR col / ADD PRIMARY KEY
                i = j + 1
                continue
            while j < n and toks[j][0] == 'id':
                col, ty, mods, j = _coldef(toks, j, n, ('add', 'drop', 'alter', 'modify', 'change'))
                if ty and (ty.split('(')[0] in TYPEWORDS):
                    stmt.ddl.append(('add', table, col, ty, mods))
                if j < n and toks[j] == ('p', ','):
                    j += 1
                    if j < n and lower(toks[j]) in ('add', 'drop', 'modify', 'change', 'alter'):
                        break
                    if j < n and lower(toks[j]) == 'column':
                        j += 1
                    if j + 2 < n and lower(toks[j]) == 'if' and lower(toks[j + 1]) == 'not':
                        j += 3
                else:
                    break
            i = j
            continue
        if lw in ('alter', 'modify') and i + 1 < n:
            j = i + 1
            if lower(toks[j]) == 'column':
                j += 1
            if j < n and toks[j][0] == 'id' and lower(toks[j]) not in ('table',):
                col, ty, mods, j = _coldef(toks, j, n, ('add', 'drop', 'alter', 'modify', 'change'))
                if ty and ty.split('(')[0] in TYPEWORDS:
                    stmt.ddl.append(('alter', table, col, ty, mods))
                i = j
                continue
        if lw == 'change' and i + 2 < n:
            j = i + 1
            if lower(toks[j]) == 'column':
                j += 1
            if j + 1 < n and toks[j][0] == 'id' and toks[j + 1][0] == 'id':
                old = toks[j][1].lower()
                col, ty, mods, j = _coldef(toks, j + 1, n, ('add', 'drop', 'alter', 'modify', 'change'))
                if ty and ty.split('(')[0] in TYPEWORDS:
                    if old != col:
                        stmt.ddl.append(('rename', table, old, col))
                    stmt.ddl.append(('alter', table, col, ty, mods))
                i = j
                continue
        if lw == 'drop' and i + 1 < n:
            j = i + 1
            if lower(toks[j]) == 'column':
                j += 1
                if j + 1 < n and lower(toks[j]) == 'if' and lower(toks[j + 1]) == 'exists':
                    j += 2
                while j < n and toks[j][0] == 'id':
                    stmt.ddl.append(('dropcol', table, toks[j][1].lower()))
                    j += 1
                    if j < n and toks[j] == ('p', ',') and j + 1 < n and toks[j + 1][0] == 'id' and lower(toks[j + 1]) not in ('drop', 'add', 'column'):
                        j += 1
                    else:
                        break
                i = j
                continue
        if lw == 'rename' and i + 3 < n and lower(toks[i + 1]) == 'column':
            stmt.ddl.append(('rename', table, toks[i + 2][1].lower(), toks[i + 4][1].lower() if i + 4 < n else None))
            i += 5
            continue
        i += 1
