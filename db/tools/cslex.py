"""C# lexer for the schema miner: splits a .cs file into members and the tokens of each.

Only what the miner needs: string literals (regular, verbatim, interpolated), identifiers,
numbers and punctuation, with comments and preprocessor lines dropped. Interpolation holes
and composite-format items ({0}) become a placeholder "0" inside the string text.
"""
import re

TYPE_KW = {"class", "struct", "interface", "namespace", "enum", "record"}


class Tok:
    __slots__ = ("k", "v", "line")

    def __init__(self, k, v, line):
        self.k, self.v, self.line = k, v, line

    def __repr__(self):
        return "%s:%r" % (self.k, self.v)


def _skip_hole(src, i):
    """i points just after '{' of an interpolation hole; returns index after the closing '}'."""
    depth = 1
    n = len(src)
    while i < n:
        c = src[i]
        if c == '"':
            # nested string inside a hole
            j = i + 1
            while j < n and src[j] != '"':
                j += 2 if src[j] == '\\' else 1
            i = j + 1
            continue
        if c == '{':
            depth += 1
        elif c == '}':
            depth -= 1
            if depth == 0:
                return i + 1
        i += 1
    return i


def lex(src):
    toks = []
    i = 0
    n = len(src)
    line = 1
    bol = True
    while i < n:
        c = src[i]
        if c == '\n':
            line += 1
            bol = True
            i += 1
            continue
        if c in ' \t\r\f\ufeff':
            i += 1
            continue
        if bol and c == '#':
            j = src.find('\n', i)
            i = n if j < 0 else j
            continue
        bol = False
        if src.startswith('//', i):
            j = src.find('\n', i)
            i = n if j < 0 else j
            continue
        if src.startswith('/*', i):
            j = src.find('*/', i + 2)
            seg = src[i:(n if j < 0 else j + 2)]
            line += seg.count('\n')
            i = n if j < 0 else j + 2
            continue
        # string literals
        m = re.match(r'(\$@|@\$|\$|@)?"', src[i:i + 3])
        if m:
            pre = m.group(1) or ''
            verb = '@' in pre
            interp = '$' in pre
            i += len(pre) + 1
            buf = []
            while i < n:
                ch = src[i]
                if verb and ch == '"':
                    if i + 1 < n and src[i + 1] == '"':
                        buf.append('"')
                        i += 2
                        continue
                    i += 1
                    break
                if not verb and ch == '\\':
                    nx = src[i + 1] if i + 1 < n else ''
                    buf.append({'n': '\n', 't': '\t', 'r': '\r', '"': '"', "'": "'", '\\': '\\', '0': ''}.get(nx, nx))
                    i += 2
                    continue
                if not verb and ch == '"':
                    i += 1
                    break
                if ch == '\n':
                    line += 1
                    if not verb:
                        i += 1
                        break
                if interp and ch == '{':
                    if i + 1 < n and src[i + 1] == '{':
                        buf.append('{')
                        i += 2
                        continue
                    i = _skip_hole(src, i + 1)
                    buf.append(' 0 ')
                    continue
                if interp and ch == '}' and i + 1 < n and src[i + 1] == '}':
                    buf.append('}')
                    i += 2
                    continue
                buf.append(ch)
                i += 1
            toks.append(Tok('str', ''.join(buf), line))
            continue
        if c == "'":
            j = i + 1
            while j < n and src[j] != "'":
                j += 2 if src[j] == '\\' else 1
            toks.append(Tok('chr', src[i + 1:j], line))
            i = j + 1
            continue
        m = re.match(r'@?[A-Za-z_\u00c0-\u024f][A-Za-z0-9_\u00c0-\u024f]*', src[i:i + 200])
        if m:
            toks.append(Tok('id', m.group(0).lstrip('@'), line))
            i += len(m.group(0))
            continue
        m = re.match(r'\d[\dA-Fa-fxX_\.]*[mMdDfFlLuU]*', src[i:i + 60])
        if m:
            toks.append(Tok('num', m.group(0), line))
            i += len(m.group(0))
            continue
        toks.append(Tok('op', c, line))
        i += 1
    return toks


class Member:
    __slots__ = ("cls", "name", "toks", "header", "file", "line")

    def __init__(self, cls, name, header, file, line):
        self.cls, self.name, self.header, self.file, self.line = cls, name, header, file, line
        self.toks = []

    def strings(self):
        return [t.v for t in self.toks if t.k == 'str']


def members(path):
    """Yields Member objects: each body that opens directly inside a type, and one pseudo member
    per type for its field initialisers."""
    src = open(path, encoding='utf-8-sig', errors='replace').read()
    toks = lex(src)
    out = []
    stack = []  # entries: ('type', name, fieldmember) or ('code', member)
    header = []
    cur = None
    for t in toks:
        if t.k == 'op' and t.v == '{':
            if cur is not None:
                stack.append(('code', cur))
                cur.toks.append(t)
                header = []
                continue
            ids = [h.v for h in header if h.k == 'id']
            kw = [x for x in ids if x in TYPE_KW]
            if kw:
                k = kw[-1]
                try:
                    name = ids[ids.index(k) + 1]
                except IndexError:
                    name = '?'
                fm = Member(name, '<fields>', [], path, t.line)
                out.append(fm)
                stack.append(('type', name, fm))
            elif stack and stack[-1][0] == 'type':
                # a member body directly inside a type
                name = '?'
                for j in range(len(header) - 1, -1, -1):
                    if header[j].k == 'op' and header[j].v == '(' and j > 0 and header[j - 1].k == 'id':
                        name = header[j - 1].v
                        # keep going to find the first '(' of the header
                first = None
                for j, h in enumerate(header):
                    if h.k == 'op' and h.v == '(':
                        first = j
                        break
                if first and header[first - 1].k == 'id':
                    name = header[first - 1].v
                elif header and header[-1].k == 'id':
                    name = header[-1].v
                m = Member(stack[-1][1], name, list(header), path, t.line)
                out.append(m)
                cur = m
                stack.append(('code', m))
                m.toks.append(t)
            else:
                stack.append(('other', None))
            header = []
            continue
        if t.k == 'op' and t.v == '}':
            if stack:
                e = stack.pop()
                if e[0] == 'code':
                    e[1].toks.append(t)
                    if not stack or stack[-1][0] != 'code':
                        cur = None
            header = []
            continue
        if cur is not None:
            cur.toks.append(t)
            continue
        if t.k == 'op' and t.v == ';':
            # field declaration with initialiser: its strings belong to the type's pseudo member
            if stack and stack[-1][0] == 'type':
                arrow = any(h.k == 'op' and h.v == '=' and j + 1 < len(header) and header[j + 1].k == 'op' and header[j + 1].v == '>' for j, h in enumerate(header))
                if not arrow:
                    stack[-1][2].toks.extend(header)
                # expression-bodied members (=> ...) become their own member
                for j, h in enumerate(header):
                    if h.k == 'op' and h.v == '=' and j + 1 < len(header) and header[j + 1].k == 'op' and header[j + 1].v == '>':
                        first = None
                        for q, hh in enumerate(header):
                            if hh.k == 'op' and hh.v == '(':
                                first = q
                                break
                        nm = header[first - 1].v if first and header[first - 1].k == 'id' else '?'
                        m = Member(stack[-1][1], nm, header[:j], path, t.line)
                        m.toks = header[j:]
                        out.append(m)
                        break
            header = []
            continue
        header.append(t)
    return out
