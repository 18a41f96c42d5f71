"""First pass of the schema miner: reads every member of the four parts and keeps what the schema
needs from it (which database it talks to, its SQL statements, and the C# types of the values it
binds and reads). The result is cached in db/tools/.cache (not committed)."""
import glob
import os
import pickle
import re
import sys

sys.path.insert(0, os.path.dirname(__file__))
import cslex  # noqa: E402
import sqlscan  # noqa: E402

ROOT = os.path.abspath(os.path.join(os.path.dirname(__file__), '..', '..'))
PARTS = ['001_PelbeLix', '002_Versatil', '003_ZalviVan', '004_VersatilChecadorDp5300']

WRAP = re.compile(r'^(LeerTabla|EjecutarComando|LeerString|LeerInt|LeerLong|LeerDecimal|GuardarSp|LlamarSp|BorrarSp|'
                  r'LeerDataTable|LeerDataString|LeerDataInt|LeerDataLong|LeerDataDecimal|LeerData|LeerIntConexionFija)(.*)$')
SUFFIX_DB = [
    ('JalmeniaLocal', 'localorigo'), ('JalmeniaNube', 'nubeorigo'), ('LocalCfdi', 'localcfdi'),
    ('NubeCfdi', 'nubecfdi'), ('Local', 'local'), ('NubeMy', 'nube'), ('Nube', 'nube'), ('NO', 'nubeorigo'),
    ('N', 'nube'), ('Server', 'servidor'), ('Servidor', 'servidor'), ('Speculum', 'speculum'), ('Master', 'master'),
    ('Fgv', 'fgv'), ('FactGlobal', 'fgv'), ('VersatilMy', 'versatilmy'),
]
KEY_DB = {
    'clocal': 'local', 'cnube': 'nube', 'cnubemy': 'nube', 'cservidor': 'servidor', 'cspeculum': 'speculum',
    'clocalcfdi': 'localcfdi', 'clocaljalmenia': 'localorigo', 'cnubecfdisql': 'nubecfdi', 'cnubejalmeniasql': 'nubeorigo',
    'cnubesql': 'nube', 'nube': 'nube', 'nubeorigo': 'nubeorigo', 'server': 'servidor', 'local': 'local',
    'localorigo': 'localorigo', 'speculum': 'speculum', 'localcfdi': 'localcfdi', 'nubecfdi': 'nubecfdi',
}
PROP_DB = {'Clocal': 'local', 'Cnube': 'nube', 'CnubeMy': 'nube', 'CnubeSql': 'nube', 'Cservidor': 'servidor',
           'Cspeculum': 'speculum', 'ClocalCfdi': 'localcfdi', 'ClocalJalmenia': 'localorigo',
           'CnubeCfdiSql': 'nubecfdi', 'CnubeJalmeniaSql': 'nubeorigo'}
CLASS_SUFFIX = [('JalmeniaLocal', 'localorigo'), ('JalmeniaNubeMy', 'nubeorigo'), ('JalmeniaNube', 'nubeorigo'),
                ('LocalCfdi', 'localcfdi'), ('NubeCfdiMy', 'nubecfdi'), ('NubeCfdi', 'nubecfdi'), ('Local', 'local'),
                ('NubeMy', 'nube'), ('Nube', 'nube'), ('Server', 'servidor'), ('Servidor', 'servidor'),
                ('Speculum', 'speculum')]

CSTYPES = {'int': 'int', 'Int32': 'int', 'long': 'long', 'Int64': 'long', 'decimal': 'decimal', 'Decimal': 'decimal',
           'double': 'double', 'Double': 'double', 'float': 'double', 'Single': 'double', 'bool': 'bool',
           'Boolean': 'bool', 'DateTime': 'datetime', 'string': 'string', 'String': 'string', 'short': 'int',
           'byte': 'int', 'Int16': 'int'}
CONV = {'ToInt32': 'int', 'ToInt16': 'int', 'ToInt64': 'long', 'ToDecimal': 'decimal', 'ToDouble': 'double',
        'ToSingle': 'double', 'ToBoolean': 'bool', 'ToDateTime': 'datetime', 'ToString': 'string', 'ToByte': 'int'}
DBTYPE = {'Int': 'int', 'BigInt': 'long', 'Decimal': 'decimal', 'Money': 'decimal', 'Float': 'double', 'Double': 'double',
          'Bit': 'bool', 'DateTime': 'datetime', 'Date': 'datetime', 'NVarChar': 'string', 'VarChar': 'string',
          'Text': 'string', 'NText': 'string', 'LongText': 'string', 'VarBinary': 'binary', 'Image': 'binary',
          'Blob': 'binary', 'LongBlob': 'binary', 'Int32': 'int', 'Int64': 'long', 'SmallInt': 'int', 'TinyInt': 'int',
          'Int16': 'int', 'String': 'string', 'VarString': 'string', 'MediumBlob': 'binary'}


def wrapper_db(name):
    m = WRAP.match(name)
    if not m:
        return None
    suf = m.group(2)
    suf = re.sub(r'(NT|WithOutTimeout|STO)$', '', suf)
    if suf in ('', 'My'):
        return 'generic'
    for s, d in SUFFIX_DB:
        if suf == s or suf == s + 'My' or suf.startswith(s):
            return d
    return 'other:' + suf


def member_dbs(m):
    dbs = set()
    generic = False
    toks = m.toks
    for i, t in enumerate(toks):
        if t.k == 'id':
            if i + 1 < len(toks) and toks[i + 1].k == 'op' and toks[i + 1].v == '(':
                d = wrapper_db(t.v)
                if d == 'generic':
                    generic = True
                elif d:
                    dbs.add(d)
            if t.v in PROP_DB:
                dbs.add(PROP_DB[t.v])
    if generic:
        for t in toks:
            if t.k == 'str' and t.v in KEY_DB:
                dbs.add(KEY_DB[t.v])
    return dbs


def class_db(cls):
    for s, d in CLASS_SUFFIX:
        if cls.endswith(s) or re.search(s + r'[A-Z0-9]', cls or ''):
            return d
    return None


def local_types(m):
    """Declared C# types of parameters and locals in the member: name -> kind."""
    out = {}
    toks = m.header + m.toks
    for i in range(len(toks) - 1):
        t, u = toks[i], toks[i + 1]
        if t.k == 'id' and u.k == 'id' and t.v in CSTYPES:
            out[u.v] = CSTYPES[t.v]
        if t.k == 'op' and t.v == ']' and u.k == 'id' and i > 1 and toks[i - 1].v == '[' and toks[i - 2].v == 'byte':
            out[u.v] = 'binary'
        if t.k == 'op' and t.v == '?' and u.k == 'id' and i > 0 and toks[i - 1].k == 'id' and toks[i - 1].v in CSTYPES:
            out[u.v] = CSTYPES[toks[i - 1].v]
    return out


def expr_type(toks, i, ltypes):
    """Type of the C# expression starting at toks[i] (second argument of AddWithValue)."""
    # read until the matching ')' of AddWithValue
    depth = 0
    j = i
    expr = []
    while j < len(toks):
        t = toks[j]
        if t.k == 'op' and t.v in '([':
            depth += 1
        elif t.k == 'op' and t.v in ')]':
            if depth == 0:
                break
            depth -= 1
        expr.append(t)
        j += 1
    if not expr:
        return None
    f = expr[0]
    if len(expr) == 1:
        if f.k == 'str':
            return 'string'
        if f.k == 'num':
            return 'decimal' if ('.' in f.v or f.v[-1] in 'mM') else 'int'
        if f.k == 'id':
            if f.v in ('true', 'false'):
                return 'bool'
            return ltypes.get(f.v)
    vals = [t.v for t in expr]
    s = ' '.join(vals)
    m = re.match(r'^Convert \. (To\w+) \(', s)
    if m and m.group(1) in CONV:
        return CONV[m.group(1)]
    if re.match(r'^DateTime \. (Now|Today|Parse)', s) or s.endswith('. Date'):
        return 'datetime'
    if re.search(r'\. ToString \( [^)]*\)$', s) or vals[-1] in ('Text',) or s.endswith('. Trim ( )') or s.endswith('. ToUpper ( )'):
        return 'string'
    m = re.match(r'^\( (int|decimal|long|bool|string|double) \)', s)
    if m:
        return CSTYPES[m.group(1)]
    if re.match(r'^(int|decimal|long|Int32|Decimal|Int64) \. Parse', s):
        return CSTYPES[vals[0]]
    if f.k == 'id' and f.v in ltypes and len(expr) >= 2 and expr[1].v == '??':
        return ltypes[f.v]
    if f.k == 'id' and f.v in ltypes and (len(expr) == 1 or expr[1].k == 'op' and expr[1].v in '?'):
        return ltypes[f.v]
    return None


def csharp_evidence(m, ev):
    """Adds (column -> kind) evidence from AddWithValue, SqlDbType parameters and reader conversions."""
    toks = m.toks
    n = len(toks)
    ltypes = None
    for i, t in enumerate(toks):
        if t.k != 'id':
            continue
        if t.v == 'AddWithValue' and i + 3 < n and toks[i + 2].k == 'str':
            col = toks[i + 2].v.lstrip('@?').lower()
            if ltypes is None:
                ltypes = local_types(m)
            if i + 4 < n and toks[i + 3].v == ',':
                k = expr_type(toks, i + 4, ltypes)
                if k:
                    ev.setdefault(col, []).append(('add', k))
        elif t.v == 'Add' and i + 5 < n and toks[i + 2].k == 'str' and toks[i + 3].v == ',' and toks[i + 4].k == 'id' \
                and toks[i + 4].v in ('SqlDbType', 'MySqlDbType') and toks[i + 6].k == 'id':
            col = toks[i + 2].v.lstrip('@?').lower()
            k = DBTYPE.get(toks[i + 6].v)
            if k:
                ev.setdefault(col, []).append(('dbtype', k))
        elif t.v == 'Convert' and i + 3 < n and toks[i + 1].v == '.' and toks[i + 2].v in CONV and toks[i + 3].v == '(':
            # Convert.ToX(  ...["col"]  )  : first string in brackets before the matching ')'
            depth = 0
            j = i + 4
            while j < n:
                u = toks[j]
                if u.k == 'op' and u.v == '(':
                    depth += 1
                elif u.k == 'op' and u.v == ')':
                    if depth == 0:
                        break
                    depth -= 1
                elif u.k == 'str' and j > 0 and toks[j - 1].v == '[' and depth == 0 and j + 1 < n and toks[j + 1].v == ']':
                    if j + 2 < n and toks[j + 2].k == 'op' and toks[j + 2].v == ')':
                        ev.setdefault(u.v.lower(), []).append(('conv', CONV[toks[i + 2].v]))
                    break
                j += 1
        elif t.v in ('ColumnToByteArray', 'ImgBytes') and i + 1 < n:
            for j in range(i + 1, min(n, i + 12)):
                if toks[j].k == 'str':
                    ev.setdefault(toks[j].v.lower(), []).append(('conv', 'binary'))
                    break
                if toks[j].v == ')':
                    break
        elif t.v in ('Field',) and i + 5 < n and toks[i + 1].v == '<' and toks[i + 2].k == 'id' and toks[i + 5].k == 'str':
            k = CSTYPES.get(toks[i + 2].v)
            if k:
                ev.setdefault(toks[i + 5].v.lower(), []).append(('conv', k))
    # (byte[])row["col"]
    for i in range(n - 6):
        if toks[i].v == 'byte' and toks[i + 1].v == '[' and toks[i + 2].v == ']' and toks[i + 3].v == ')':
            for j in range(i + 4, min(n, i + 12)):
                if toks[j].k == 'str':
                    ev.setdefault(toks[j].v.lower(), []).append(('conv', 'binary'))
                    break
                if toks[j].v in (';', ','):
                    break


def migration_key(m):
    """Version key of a claseActualizar* step, from its name or its FinSql/FinMy argument."""
    mm = re.search(r'(\d+)_(\d{2})(\d{2})(\d{4})', m.name or '')
    if not mm:
        for t in m.toks:
            if t.k == 'str':
                x = re.match(r'^(\d+)-(\d{2})(\d{2})(\d{4})$', t.v.strip())
                if x:
                    mm = x
                    break
    if not mm:
        return None
    v, d, mo, y = mm.groups()
    return (int(v), int(y), int(mo), int(d))


def row_keys(m):
    """Column names the member reads from a DataRow: x["pre_col"] and ColumnToByteArray(x, "pre_col")."""
    out = set()
    toks = m.toks
    for i in range(1, len(toks) - 1):
        t = toks[i]
        if t.k == 'str' and re.match(r'^[a-z][a-z0-9]*_[a-z0-9_]+$', t.v):
            if toks[i - 1].v == '[' and toks[i + 1].v == ']':
                out.add(t.v)
            elif toks[i - 1].v == ',' and i > 3 and toks[i - 3].v in ('ColumnToByteArray', 'ImgBytes', '('):
                out.add(t.v)
    return out


def star(s):
    """True for SELECT * (or TOP n *, DISTINCT *, alias.*)."""
    if s.kind != 'select':
        return False
    v = [t[1] for t in s.toks[:8] if t[0] != 'case']
    for i, x in enumerate(v):
        if x == '*' and i > 0:
            return True
        if isinstance(x, str) and x.lower() == 'from':
            break
    return False


def collect():
    out = []
    ev = {}
    keys = {}
    files = []
    for p in PARTS:
        files += sorted(glob.glob(os.path.join(ROOT, p, 'src', '**', '*.cs'), recursive=True))
    for f in files:
        part = os.path.relpath(f, ROOT).split(os.sep)[0]
        base = os.path.basename(f)
        for m in cslex.members(f):
            strs = m.strings()
            csharp_evidence(m, ev)
            k = row_keys(m)
            if k:
                keys.setdefault((part, m.cls), set()).update(k)
            if not strs:
                continue
            text = ' \n'.join(strs)
            if not re.search(r'(?i)\b(select|insert|update|delete|create|alter|from)\b', text):
                continue
            toks = sqlscan.tokens(text)
            stmts = sqlscan.split_statements(toks)
            for s in stmts:
                sqlscan.analyse(s)
            stmts = [s for s in stmts if s.tables or s.ddl or s.cols]
            if not stmts:
                continue
            mig = bool(re.match(r'(?i)(clase)?actualiz', base) or re.match(r'(?i)claseActualizar', m.cls or ''))
            rec = {
                'part': part, 'file': os.path.relpath(f, ROOT), 'line': m.line, 'cls': m.cls, 'name': m.name,
                'dbs': member_dbs(m), 'classdb': class_db(m.cls or ''), 'mig': mig,
                'key': migration_key(m) if mig else None,
                'stmts': [(s.kind, s.tables, s.aliases, s.cols, s.qcols, s.insert, s.ddl) for s in stmts],
                'star': [t for s in stmts if star(s) for t, role in s.tables if role in ('from', 'join')],
                'text': text if mig else None,
                'strs': [x for x in strs if re.match(r'^\w+_\w+$', x)],
            }
            out.append(rec)
    return out, ev, keys


if __name__ == '__main__':
    recs, ev, keys = collect()
    os.makedirs(os.path.join(os.path.dirname(__file__), '.cache'), exist_ok=True)
    with open(os.path.join(os.path.dirname(__file__), '.cache', 'recolectado.pkl'), 'wb') as fh:
        pickle.dump((recs, ev, keys), fh)
    print(len(recs), 'members with SQL;', len(ev), 'columns with C# type evidence')
