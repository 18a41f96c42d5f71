"""Second pass of the schema miner: builds the table model (tables per database, columns, types,
identity keys) from db/tools/.cache/recolectado.pkl and writes the schema scripts:

  db/sqlserver/<database>.sql   T-SQL, applied through the SQL Server stand-in
  db/mysql/<database>.sql       MySQL, applied with the mariadb client

Columns come from the SQL the code runs (INSERT column lists, CREATE/ALTER TABLE in the
claseActualizar* steps folded in version order, and every prefixed identifier of a statement that
names the table whose prefix it carries). Types come from the DDL where the steps give one, else
from the C# values the code binds and reads (see recolectar.py), else from the column's name.
Run: python3 db/tools/recolectar.py && python3 db/tools/esquema.py
"""
import collections
import os
import pickle
import re
import sys

HERE = os.path.dirname(os.path.abspath(__file__))
DBDIR = os.path.dirname(HERE)

# Names the scan reads as tables but that are not: catalog views, WMI classes, placeholders,
# the sample class claseAi, and work tables the steps create and drop again in the same step.
NOISE = {'table_constraints', 'indexes', 'objects', 'sequences', 'win32_printer', 'win32_logicaldisk', 'deviceid',
         'string', 'xxx', 'datatable', 'tablea', 'tableb', 'clienteszz', 'porcobrarzz', 'ctticketsdet',
         'restcuentasdetallecombotemp', 'information_schema', 'columns', 'tables', 'dual', 'temporal'}

# Database of each connection family; the cloud families are the MySQL databases (nube_amazon=1).
SQLSERVER = ['versatilvenlocal', 'versatilvenlocalcfdi', 'versatillocalorigo', 'versatillocalspeculum',
             'versatilvenservidor']
MYSQL = ['pelbelix', 'pelbelixcfdi', 'pelbelixorigo']
FAMILY_DB = {'local': 'versatilvenlocal', 'localcfdi': 'versatilvenlocalcfdi', 'localorigo': 'versatillocalorigo',
             'speculum': 'versatillocalspeculum', 'servidor': 'versatilvenservidor', 'nube': 'pelbelix',
             'nubecfdi': 'pelbelixcfdi', 'nubeorigo': 'pelbelixorigo'}

# Tables every database carries: the version row read by the version gates.
EVERYWHERE = {'versatile'}

# Sequences the steps create (NEXT VALUE FOR ...), with the database family and start value:
# the cfdis* ones in claseActualizarLocal, the others in claseActualizarNube (clientesid starts
# after the highest cli_id, 1 in the first data).
SEQUENCES = {
    'cfdisfacturasid': (['local'], 'INT', 10000),
    'cfdisnotasdecreditoid': (['local'], 'INT', 10000),
    'cfdispagosid': (['local'], 'INT', 10000),
    'cfdisglobalid': (['local'], 'INT', 10000),
    'clientesid': (['nube'], 'INT', 2),
    'porcobrarid': (['nube'], 'BIGINT', 10000),
    'escalasdeprecioarticulosfijaid': (['nube'], 'INT', 1),
}

NUMERIC_RANK = ['bool', 'int', 'long', 'decimal', 'double']

DECIMAL_WORDS = ('precio', 'total', 'importe', 'cantidad', 'costo', 'monto', 'tasa', 'subtotal', 'descuento',
                 'saldo', 'porcentaje', 'porciento', 'margen', 'existencia', 'factor', 'peso', 'ivas', 'ieps',
                 'retiva', 'retisr', 'tipocambio', 'abono', 'pago', 'cambio', 'efectivo', 'fondo', 'utilidad',
                 'comision', 'minimo', 'maximo', 'limite', 'credito')


def load():
    with open(os.path.join(HERE, '.cache', 'recolectado.pkl'), 'rb') as fh:
        return pickle.load(fh)


def prefix(c):
    return c.split('_')[0]


class Col:
    __slots__ = ('name', 'ddl', 'default', 'identity', 'order')

    def __init__(self, name, order):
        self.name, self.order = name, order
        self.ddl = None          # type text from DDL (t-sql or mysql spelling)
        self.default = None
        self.identity = False


class Table:
    def __init__(self, name):
        self.name = name
        self.cols = collections.OrderedDict()
        self.pk = None
        self.dbs = collections.Counter()
        self.inserts = collections.defaultdict(list)   # family -> [col lists]
        self.ddl_created = False

    def col(self, c):
        if c not in self.cols:
            self.cols[c] = Col(c, len(self.cols))
        return self.cols[c]


def parse_default(mods):
    if 'default' not in mods:
        return None
    i = mods.index('default') + 1
    out = []
    while i < len(mods) and mods[i] not in ('with', 'not', 'null', 'after', 'primary', 'identity', 'constraint', 'first'):
        out.append(mods[i])
        i += 1
    # a quoted default keeps its text (marked with a leading quote by sqlscan)
    if out and out[0].startswith("'"):
        return out[0]
    return ''.join(out)


def build():
    recs, ev, keys = load()
    tables = {}

    def T(name):
        if name not in tables:
            tables[name] = Table(name)
        return tables[name]

    # --- database of each statement's tables
    for r in recs:
        fams = set(r['dbs']) or ({r['classdb']} if r['classdb'] else set())
        fams = {f for f in fams if f in FAMILY_DB}
        for (kind, tbls, al, cols, q, ins, ddl) in r['stmts']:
            for t, role in tbls:
                if t in NOISE or role == 'drop':
                    continue
                tb = T(t)
                if fams:
                    for f in fams:
                        tb.dbs[f] += 1
                else:
                    tb.dbs['?'] += 1
                if role == 'into' and ins and ins[0] == t and not r['mig']:
                    for f in (fams or {'?'}):
                        tb.inserts[f].append(ins[1])

    # --- prefixes
    ph = collections.defaultdict(collections.Counter)
    for r in recs:
        for (kind, tbls, al, cols, q, ins, ddl) in r['stmts']:
            if ins:
                for c in ins[1]:
                    if '_' in c:
                        ph[ins[0]][prefix(c)] += 3
            for d in ddl:
                if d[0] == 'create':
                    for c, ty, mods in d[2]:
                        if '_' in c:
                            ph[d[1]][prefix(c)] += 3
                if d[0] in ('add', 'alter'):
                    ph[d[1]][prefix(d[2])] += 3
            ts = set(t for t, _ in tbls)
            if len(ts) == 1:
                t = list(ts)[0]
                for c in cols:
                    ph[t][prefix(c)] += 1
            for a, c in q:
                t = al.get(a, a if a in ts else None)
                if t:
                    ph[t][prefix(c)] += 1
    prefixes = {}
    for t, h in ph.items():
        top = h.most_common(1)[0][1] if h else 0
        prefixes[t] = {p for p, n in h.items() if p and n >= max(2, top * 0.2)}

    # --- migration DDL folded in version order, then the DDL of the current code
    steps = []
    for r in recs:
        for st in r['stmts']:
            for d in st[6]:
                steps.append((r['key'] or (99, 0, 0, 0), 0 if r['mig'] else 1, r['file'], r['line'], d,
                              set(r['dbs']) or ({r['classdb']} if r['classdb'] else set())))
    steps.sort(key=lambda s: (s[1], s[0], s[2], s[3]))
    dropped = collections.defaultdict(set)
    renamed = {}
    for key, cur, f, line, d, fams in steps:
        kind, t = d[0], d[1]
        if t in NOISE or t not in tables and kind not in ('create', 'like'):
            continue
        tb = T(t)
        if kind == 'create':
            tb.ddl_created = True
            for c, ty, mods in d[2]:
                if not re.match(r'^[a-z]', c):
                    continue
                col = tb.col(c)
                if ty and (cur == 0 or not col.ddl):
                    col.ddl = ty
                    col.default = parse_default(mods)
                    if 'identity' in mods or 'auto_increment' in mods:
                        col.identity = True
                    if 'primary' in mods:
                        tb.pk = c
                dropped[t].discard(c)
        elif kind == 'like':
            src = tables.get(d[2])
            if src:
                for c, sc in src.cols.items():
                    col = tb.col(c)
                    col.ddl, col.default, col.identity = sc.ddl, sc.default, sc.identity
                tb.pk = src.pk
        elif kind == 'pk':
            if d[2]:
                tb.pk = d[2][0]
        elif kind in ('add', 'alter'):
            c, ty, mods = d[2], d[3], d[4]
            col = tb.col(c)
            if cur == 0 or not col.ddl:
                col.ddl = ty
                dflt = parse_default(mods)
                if dflt is not None:
                    col.default = dflt
                if 'identity' in mods or 'auto_increment' in mods:
                    col.identity = True
            dropped[t].discard(c)
        elif kind == 'dropcol':
            dropped[t].add(d[2])
        elif kind == 'rename':
            old, new = d[2], d[3]
            if new and old in tb.cols:
                oc = tb.cols.pop(old)
                if new not in tb.cols:
                    oc.name = new
                    tb.cols[new] = oc
            dropped[t].add(old)

    # sp_rename 'dbo.tabla.col', 'nuevo', 'COLUMN' (the scan drops quotes, so read the step text)
    for r in recs:
        if not r['mig'] or not r['text']:
            continue
        for m in re.finditer(r"sp_rename\s+N?'(?:dbo\.)?(\w+)\.(\w+)'\s*,\s*N?'(\w+)'\s*,\s*'COLUMN'", r['text'], re.I):
            t, old, new = m.group(1).lower(), m.group(2).lower(), m.group(3).lower()
            if t in tables and old in tables[t].cols:
                oc = tables[t].cols.pop(old)
                if new not in tables[t].cols:
                    oc.name = new
                    tables[t].cols[new] = oc
                dropped[t].add(old)

    # --- columns the current code uses (DML outside the claseActualizar* steps)
    used = collections.defaultdict(set)
    for r in recs:
        if r['mig']:
            continue
        for (kind, tbls, al, cols, q, ins, ddl) in r['stmts']:
            ts = [t for t, _ in tbls if t not in NOISE]
            if ins and ins[0] not in NOISE:
                for c in ins[1]:
                    if re.match(r'^[a-z][a-z0-9]*_[a-z0-9_]+$', c):
                        used[ins[0]].add(c)
            for c in cols:
                p = prefix(c)
                for t in set(ts):
                    if p in prefixes.get(t, ()):
                        used[t].add(c)
            for a, c in q:
                t = al.get(a, a if a in ts else None)
                if t and t not in NOISE and prefix(c) in prefixes.get(t, ()):
                    used[t].add(c)
    # columns a class reads from its rows (row["pre_col"]) go to the tables of that class's SQL
    # whose prefix they carry; the rest to the one table family (X and zzX) that owns the prefix
    class_tables = collections.defaultdict(set)
    class_star = collections.defaultdict(set)
    for r in recs:
        if r['mig']:
            continue
        class_star[(r['part'], r['cls'])].update(r['star'])
        for (kind, tbls, al, cols, q, ins, ddl) in r['stmts']:
            for t, role in tbls:
                if t not in NOISE and role != 'drop':
                    class_tables[(r['part'], r['cls'])].add(t)
    owners = collections.defaultdict(set)
    for t, ps in prefixes.items():
        if t in NOISE:
            continue
        for p in ps:
            owners[p].add(t[2:] if t.startswith('zz') else t)
    attributed = set(c for cs in used.values() for c in cs)
    for ck, ks in keys.items():
        for c in ks:
            p = prefix(c)
            hit = [t for t in class_tables.get(ck, ()) if p in prefixes.get(t, ())]
            if len({t[2:] if t.startswith('zz') else t for t in hit}) > 1:
                hit = [t for t in hit if t in class_star.get(ck, ())]
                if len({t[2:] if t.startswith('zz') else t for t in hit}) > 1:
                    continue
            for t in hit:
                used[t].add(c)
            if not hit and c not in attributed and len(owners.get(p, ())) == 1:
                base = list(owners[p])[0]
                for t in (base, 'zz' + base):
                    if t in tables:
                        used[t].add(c)
    # a replica zzX carries the columns of X and the other way round
    for t in list(tables):
        if t.startswith('zz') and t[2:] in tables:
            u = used[t] | used[t[2:]]
            used[t] = set(u)
            used[t[2:]] = set(u)
    for t, cs in used.items():
        if t not in tables:
            continue
        tb = tables[t]
        # columns the code uses: first those of INSERT lists in their order, then the rest sorted
        order = []
        for f, lists in tb.inserts.items():
            for lst in lists:
                for c in lst:
                    if c in cs and c not in order:
                        order.append(c)
        for c in sorted(cs):
            if c not in order:
                order.append(c)
        for c in order:
            tb.col(c)
    for t, ds in dropped.items():
        if t in tables:
            for c in ds:
                if c in tables[t].cols and c not in used.get(t, ()) and not (t.startswith('zz') and c in used.get(t[2:], ())):
                    del tables[t].cols[c]
    # zz replicas also take the DDL types of their cloud table (and the other way round)
    for t in list(tables):
        if t.startswith('zz') and t[2:] in tables:
            a, b = tables[t], tables[t[2:]]
            for x, y in ((a, b), (b, a)):
                for c, col in x.cols.items():
                    if c in y.cols and not y.cols[c].ddl and col.ddl:
                        y.cols[c].ddl, y.cols[c].default = col.ddl, col.default
    return tables, prefixes, ev


# ---------------------------------------------------------------- types
def ddl_by_name(tables):
    out = collections.defaultdict(collections.Counter)
    for tb in tables.values():
        for c, col in tb.cols.items():
            if col.ddl:
                out[c][col.ddl] += 1
    return out


def kind_of_ddl(ty):
    b = ty.split('(')[0]
    if b in ('int', 'smallint', 'integer', 'mediumint'):
        return 'int'
    if b in ('tinyint', 'bit', 'bool', 'boolean'):
        return 'tinyint' if b == 'tinyint' else 'bool'
    if b == 'bigint':
        return 'long'
    if b in ('decimal', 'numeric', 'money', 'float', 'double', 'real', 'smallmoney'):
        return 'decimal'
    if b in ('datetime', 'date', 'datetime2', 'smalldatetime', 'timestamp', 'time'):
        return 'datetime'
    if b in ('varbinary', 'image', 'blob', 'longblob', 'mediumblob', 'binary'):
        return 'binary'
    return 'string'


def name_kind(c):
    s = c.split('_', 1)[1] if '_' in c else c
    if s == 'id' or s.startswith('id') or s.endswith('id'):
        return 'int'
    if 'fecha' in s or s.startswith('hora') and not s.startswith('horario') or s.endswith('vigencia') or s in ('inicio', 'fin'):
        return 'datetime'
    if 'consecutivo' in s:
        return 'long'
    if 'byte' in s or s.startswith('imagen') or s.startswith('foto') or s.startswith('logo') or s.endswith('img'):
        return 'binary'
    if s in ('status', 'activo', 'activar', 'orden', 'posicion', 'tipo', 'nivel', 'dias', 'numero'):
        return 'int'
    if any(w in s for w in DECIMAL_WORDS):
        return 'decimal'
    return None


def resolve(tables, ev):
    """Sets col.kind/col.tsql for every column; returns nothing."""
    byname = ddl_by_name(tables)
    res = {}
    for tb in tables.values():
        for c, col in tb.cols.items():
            if col.ddl:
                continue
            if c in res:
                col.ddl = res[c]
                continue
            ty = None
            if byname.get(c):
                ty = byname[c].most_common(1)[0][0]
            if not ty:
                evs = ev.get(c, [])
                dbt = [k for s, k in evs if s == 'dbtype']
                kinds = [k for s, k in evs if s in ('conv', 'add', 'dbtype') and k != 'string']
                strings = [k for s, k in evs if k == 'string' and s in ('add', 'dbtype')]
                nk = name_kind(c)
                k = None
                if dbt:
                    k = collections.Counter(dbt).most_common(1)[0][0]
                elif 'binary' in kinds:
                    k = 'binary'
                elif 'datetime' in kinds:
                    k = 'datetime'
                elif kinds:
                    best = max(kinds, key=lambda x: NUMERIC_RANK.index(x) if x in NUMERIC_RANK else -1)
                    k = best
                    if k in ('decimal', 'double') and nk == 'int' and ('int' in kinds or 'long' in kinds):
                        k = 'int'
                    if strings and len(strings) > len(kinds) * 2 and nk is None:
                        k = 'string'
                elif strings:
                    # only text is bound: text, unless the name says it is an id
                    k = 'int' if nk == 'int' and re.search(r'_id', c) else 'string'
                else:
                    k = nk or 'string'
                ty = {'int': 'int', 'long': 'bigint', 'decimal': 'decimal(18,4)', 'double': 'decimal(18,4)',
                      'bool': 'bit', 'datetime': 'datetime', 'binary': 'varbinary(max)', 'string': 'nvarchar(max)'}[k]
            res[c] = ty
            col.ddl = ty


def identity(tb, fam):
    """Identity column of a table in one database family: the DDL's, else <prefix>_id when the
    code's INSERTs into that database leave it out."""
    for c, col in tb.cols.items():
        if col.identity:
            return c
    cand = None
    for c in tb.cols:
        if c.endswith('_id') and c.count('_') == 1:
            cand = c
            break
    if not cand:
        return None
    # an INSERT without a column list gives every column, the id too
    lists = [l for l in tb.inserts.get(fam, []) + tb.inserts.get('?', []) if l]
    if not lists:
        return None
    if any(cand not in lst for lst in lists):
        return cand
    return None


# ---------------------------------------------------------------- writers
def tsql_type(ty):
    b = ty.split('(')[0]
    arg = ty[len(b):]
    if b in ('varchar', 'nvarchar', 'char', 'nchar'):
        return 'NVARCHAR' + (arg.upper() if arg else '(MAX)')
    if b in ('text', 'ntext', 'longtext', 'mediumtext', 'tinytext', 'json', 'xml'):
        return 'NVARCHAR(MAX)'
    if b in ('int', 'integer', 'mediumint'):
        return 'INT'
    if b in ('smallint',):
        return 'SMALLINT'
    if b in ('tinyint',):
        return 'TINYINT'
    if b in ('bit', 'bool', 'boolean'):
        return 'BIT'
    if b == 'bigint':
        return 'BIGINT'
    if b in ('decimal', 'numeric'):
        return 'DECIMAL' + (arg if arg else '(18,4)')
    if b in ('money', 'smallmoney'):
        return 'MONEY'
    if b in ('float', 'double', 'real'):
        return 'FLOAT'
    if b in ('datetime', 'datetime2', 'smalldatetime', 'timestamp'):
        return 'DATETIME'
    if b == 'date':
        return 'DATE'
    if b == 'time':
        return 'TIME'
    if b in ('varbinary', 'image', 'blob', 'longblob', 'mediumblob', 'binary'):
        return 'VARBINARY(MAX)'
    if b == 'uniqueidentifier':
        return 'UNIQUEIDENTIFIER'
    return 'NVARCHAR(MAX)'


def my_type(ty):
    b = ty.split('(')[0]
    arg = ty[len(b):]
    if b in ('varchar', 'nvarchar', 'char', 'nchar'):
        if not arg or arg == '(max)':
            return 'LONGTEXT'
        n = int(re.sub(r'\D', '', arg) or 255)
        return 'VARCHAR(%d)' % n if n <= 500 else 'TEXT'
    if b in ('text', 'ntext', 'longtext', 'mediumtext', 'tinytext', 'json', 'xml'):
        return 'LONGTEXT'
    if b in ('int', 'integer', 'mediumint'):
        return 'INT'
    if b == 'smallint':
        return 'SMALLINT'
    if b == 'tinyint':
        return 'TINYINT'
    if b in ('bit', 'bool', 'boolean'):
        return 'TINYINT(1)'
    if b == 'bigint':
        return 'BIGINT'
    if b in ('decimal', 'numeric'):
        return 'DECIMAL' + (arg if arg else '(18,4)')
    if b in ('money', 'smallmoney'):
        return 'DECIMAL(19,4)'
    if b in ('float', 'double', 'real'):
        return 'DOUBLE'
    if b in ('datetime', 'datetime2', 'smalldatetime', 'timestamp'):
        return 'DATETIME'
    if b in ('date', 'time'):
        return b.upper()
    if b in ('varbinary', 'image', 'blob', 'longblob', 'mediumblob', 'binary'):
        return 'LONGBLOB'
    return 'LONGTEXT'


def default_sql(ty_out, dflt, mysql=False):
    """Every column gets a default, so rows written without it still read back (the readers convert
    with Convert.ToInt32/ToDecimal/ToBoolean/ToDateTime, which throw on NULL)."""
    u = ty_out.upper()
    if u.startswith(('VARBINARY', 'LONGBLOB', 'UNIQUEIDENTIFIER')):
        return None
    if dflt and dflt.startswith("'"):
        dflt = dflt[1:]
        if not u.startswith(('NVARCHAR', 'VARCHAR', 'LONGTEXT', 'TEXT')) and not re.match(r'^-?[\d.]+$', dflt):
            dflt = None
    if u.startswith(('NVARCHAR', 'VARCHAR', 'LONGTEXT', 'TEXT')):
        v = (dflt or '').replace("'", "''")
        if mysql:
            v = v.replace('\\', '\\\\')
        return "'" + v + "'"
    if u.startswith(('DATETIME', 'DATE', 'TIME')):
        return "'1900-01-01 00:00:00'" if not u.startswith('TIME') else "'00:00:00'"
    if dflt and re.match(r'^-?[\d.]+$', dflt):
        return dflt
    return '0'


def table_dbs(tb):
    fams = {f for f in tb.dbs if f in FAMILY_DB}
    if not fams:
        fams = {'local', 'nube'}
    if tb.name in EVERYWHERE:
        fams = set(FAMILY_DB)
    return {FAMILY_DB[f] for f in fams}


def write_tsql(db, tbls, seqs, fam):
    out = ['-- Schema of %s (SQL Server), as of version 8-02092026.' % db,
           '-- Generated by db/tools/esquema.py from the SQL the code runs; see that file for how.',
           '']
    for tb in tbls:
        idc = identity(tb, fam)
        lines = []
        for c, col in tb.cols.items():
            ty = tsql_type(col.ddl)
            s = '    %s %s' % (c, ty)
            if c == idc:
                s += ' IDENTITY(1,1) PRIMARY KEY'
            else:
                d = default_sql(ty, col.default)
                s += ' NULL' + (' DEFAULT ' + d if d is not None else '')
            lines.append(s)
        out.append('CREATE TABLE %s (' % tb.name)
        out.append(',\n'.join(lines))
        out.append(');')
        out.append('GO')
    for name, ty, start in seqs:
        out.append('CREATE SEQUENCE %s AS %s START WITH %d INCREMENT BY 1;' % (name, ty, start))
        out.append('GO')
    return '\n'.join(out) + '\n'


def write_mysql(db, tbls, seqs, fam):
    out = ['-- Schema of %s (MySQL/MariaDB, nube_amazon=1), as of version 8-02092026.' % db,
           '-- Generated by db/tools/esquema.py from the SQL the code runs; see that file for how.',
           'SET NAMES utf8mb4;', '']
    for tb in tbls:
        idc = identity(tb, fam)
        lines = []
        for c, col in tb.cols.items():
            ty = my_type(col.ddl)
            s = '    `%s` %s' % (c, ty)
            if c == idc:
                s += ' NOT NULL AUTO_INCREMENT PRIMARY KEY'
            else:
                d = default_sql(ty, col.default, True)
                s += ' NULL' + (' DEFAULT ' + d if d is not None else '')
            lines.append(s)
        out.append('CREATE TABLE `%s` (' % tb.name)
        out.append(',\n'.join(lines))
        out.append(') ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 ROW_FORMAT=DYNAMIC;')
    for name, ty, start in seqs:
        out.append('CREATE SEQUENCE %s START WITH %d INCREMENT BY 1 NOCACHE;' % (name, start))
    return '\n'.join(out) + '\n'


def main():
    tables, prefixes, ev = build()
    for t in list(tables):
        if not tables[t].cols:
            print('sin columnas:', t, dict(tables[t].dbs), file=sys.stderr)
            del tables[t]
    resolve(tables, ev)
    per_db = collections.defaultdict(list)
    for t in sorted(tables):
        for db in table_dbs(tables[t]):
            per_db[db].append(tables[t])
    os.makedirs(os.path.join(DBDIR, 'sqlserver'), exist_ok=True)
    os.makedirs(os.path.join(DBDIR, 'mysql'), exist_ok=True)
    fam_of = {v: k for k, v in FAMILY_DB.items()}
    for db in SQLSERVER + MYSQL:
        seqs = [(n, ty, st) for n, (fams, ty, st) in SEQUENCES.items() if fam_of[db] in fams]
        if db in SQLSERVER:
            txt = write_tsql(db, per_db[db], seqs, fam_of[db])
            path = os.path.join(DBDIR, 'sqlserver', db + '.sql')
        else:
            txt = write_mysql(db, per_db[db], seqs, fam_of[db])
            path = os.path.join(DBDIR, 'mysql', db + '.sql')
        with open(path, 'w') as fh:
            fh.write(txt)
        print('%-24s %4d tablas %6d columnas' % (db, len(per_db[db]), sum(len(t.cols) for t in per_db[db])))


if __name__ == '__main__':
    main()
