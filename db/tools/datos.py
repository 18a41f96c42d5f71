"""First data of every database: writes db/sqlserver/<db>.datos.sql and db/mysql/<db>.datos.sql.

Two sources:
  - the catalogue and setting rows the claseActualizar* steps insert with literal values (the
    steps do not run on a new database, so their rows are taken from them here);
  - the rows below: one company, one branch, one terminal, one employee with every permission,
    the branch's ambiente* rows, currencies, units, payment forms, taxes, SAT catalogues, a
    customer and an article to sell, the start rows (sucursalesdeinicio, jalmenia, versatile).
Columns a row leaves out take the table's DEFAULT. Column names are checked against the schema
files that esquema.py wrote. Run: python3 db/tools/datos.py
"""
import collections
import datetime
import glob
import os
import re
import sys

HERE = os.path.dirname(os.path.abspath(__file__))
sys.path.insert(0, HERE)
import cslex  # noqa: E402
import recolectar  # noqa: E402

DBDIR = os.path.dirname(HERE)
ROOT = os.path.dirname(DBDIR)

VERSION = '8-02092026'

# This machine: the SQL Server stand-in (stubs/SqlServer) and MariaDB for the cloud databases.
SQL = {'server': '127.0.0.1', 'port': '3982', 'user': 'sa', 'pass': 'YOUR_SA_PASSWORD', 'motor': 'VEX'}
MY = {'server': '127.0.0.1', 'port': '3306', 'user': 'versatil', 'pass': 'versatil'}

FAMILY_DB = {'local': 'versatilvenlocal', 'localcfdi': 'versatilvenlocalcfdi', 'localorigo': 'versatillocalorigo',
             'speculum': 'versatillocalspeculum', 'servidor': 'versatilvenservidor', 'nube': 'pelbelix',
             'nubecfdi': 'pelbelixcfdi', 'nubeorigo': 'pelbelixorigo'}
MYSQL_DBS = {'pelbelix', 'pelbelixcfdi', 'pelbelixorigo'}

# Tables whose rows the claseActualizar* steps insert with literal values.
STEP_TABLES = {
    'areasdetrabajo', 'articulosfactores', 'articulosfactores2', 'articulosfactores3', 'articulosfactores4',
    'articulosvariantesdinamicasclas', 'cat33formadepago', 'cataduanas', 'catexportacion', 'catimpuestos',
    'catincoterm', 'catmeses', 'catmotivocancelacion', 'catobjetoimpuesto', 'catpais', 'catperiodicidad',
    'cattipocomprobante', 'cattipofactor', 'catunidadaduana', 'catvcolores', 'consecutivos',
    'escalasdeprecioarticulosfija', 'escalasdescuentofija', 'gridcomprasdetalle', 'origofolios', 'origotouch',
    'rutasdeentrega', 'tallerordenesarticulospredeterminados', 'tallertemporal', 'zzcat33claveprodserv',
    'zzcat33formadepago', 'zzcat33regimenfiscal', 'zzescalasdeprecioarticulosfija',
}

# Every permission the employee screen grants (frmEmpleadosPermisos.ListaPermisos) and the other
# names the code checks, except mostrarsoloventanadeventapv, which narrows the user to the sale
# window instead of granting something.
PERMISOS = """
abrircajondedinero actualizarversatil ajustarexistenciaborrar ajustarexistenciaingresar ajustarexistenciamodificar
ajustarexistenciarestar ajustarexistenciasubir ajustarexistenciasumar ajustarexistenciasustituir apartados
aplicarprecioclientepv artvercardex artverexistencia autorizarescaladeprecio borraralm borraralmexistencias
borrarclientes borrardepartamentos borrarempleados borrarfamilias borrarmarcas borrarproductos borrarproveedores
borrarrecibospendientes cambiarcantidadartpesado cambiarmargenencompras cambiarprecioabierto cambiarprecioencompras
cancelar cancelarabonos clienteingresarcreditomanual cobrar comprasformato2 corteshistorial
cortesimprimirtotalesdeventa cortesxprocesar corteszprocesar cotizacionesborrar cotizacionesenviar
cotizacionesimprimir cotizacionesmodificar cotizar creditos descuentos devoluciondearticulos editartipocambio
empleadospermisos facturarlibre facturarpublicoengeneral facturarrecibos facturarrecibosfacturados
facturarrecibosfechaanterior facturarretencion hacerinventarios imprimirrecibospendientes ingresaralm
ingresarclientes ingresardepartamentos ingresarempleados ingresarfamilias ingresarimpuestos ingresarmarcas
ingresarproductos ingresarproveedores inventariarcompras inventariartraspasoentrada inventariartraspasoentradats
inventariartraspasosalida inventariartraspasosalidats inventarioponerexistenciaencero inventariosolosumar
leerreportes levantarpedidosdeclientes levantarpedidosinternos modificaralm modificarartpreciorapido
modificarcantrecibidatraspasoentrada modificarclientes modificarclientessaldos modificardepartamentos
modificarempleados modificarempresa modificarescaladescuentopv modificarescalapreciopv
modificarexistenciatraspasoentrada modificarfamilias modificarimpuestos modificarimpuestospv modificarmarcas
modificarproductos modificarproductosexistencia modificarproveedores modificarpublicoengeneral
quitararticuloscapturados reimprimir reimprimirfechaanterior respaldardatos restaurardatos
restcuentasborrarservicio restcuentascancelar restcuentasdividircuenta restcuentasimprimir
restcuentasingresarcomandas restcuentasingresarcuenta restcuentasmodificarareas restcuentasmodificarclientes
restcuentasmodificarcomandas restcuentasmodificarcuenta restcuentasmodificarmesero restcuentasmodificarpersonas
restcuentasmodificarreferencia restcuentasmodificarservimporte restcuentasmodificarservporc restcuentasunircuenta
restcuentasverdetalle restcuentasvertodas terajuexisborrar terajuexisingresar terajuexisinventariar
terajuexismodificar terajuexisrestar terajuexissumar terajuexissustituir venderarticulossinexistencia
ventaspendientes vercontrasenas vercostosarticulos verexistenciatraspasoentrada verexistenciatraspasosalida
vertotalesdeventa vertotalesdeventafechaanterior cortesdecaja tickets ventas verexistenciasentraspasos
""".split()

EMPRESA = 'EMPRESA DE PRUEBA'
SUCURSAL = 'SUCURSAL MATRIZ'
USUARIO = 'ADMINISTRADOR'
PASSWORD = '1234'
FECHA_ALTA = datetime.datetime(2026, 1, 1)
VIGENCIA = datetime.datetime(2099, 12, 31)


def conexion(prefijo, db, my=False):
    c = MY if my else SQL
    return {prefijo + 'server': c['server'], prefijo + 'port': c['port'], prefijo + 'user': c['user'],
            prefijo + 'pass': c['pass'], prefijo + 'db': db, prefijo + 'nombremotor': '' if my else SQL['motor']}


SUCURSAL_FILA = dict(
    suc_id=1, suc_consecutivo=1, suc_nombre=SUCURSAL, suc_nombreinterno=SUCURSAL, suc_idempresa=1, suc_status=1,
    suc_razonsocial=EMPRESA, suc_rfc='EKU9003173C9', suc_idregimenfiscal=1, suc_cpfiscal='06000', suc_cpexpedicion='06000',
    suc_idsuchereda=1, suc_idalmacenprincipal=1, suc_idalmacenventa=1, suc_idalmacencedis=1, suc_idalmacennofacturado=1,
    suc_extraactivar=0, suc_extranube=0, suc_extranubeamazon=0, suc_extranubeamazonlocal=0,
    **conexion('suc_nube', 'pelbelix', True), **conexion('suc_nubecfdi', 'pelbelixcfdi', True),
    **conexion('suc_servidor', 'versatilvenservidor'), **conexion('suc_local', 'versatilvenlocal'),
    **conexion('suc_local2', 'versatilvenlocal'), **conexion('suc_localcfdi', 'versatilvenlocalcfdi'),
    **conexion('suc_speculum', 'versatillocalspeculum'),
)

EMPLEADO_FILA = dict(
    empl_id=1, empl_consecutivo=1, empl_nombre=USUARIO, empl_nombrecorto='ADMIN', empl_genero='M',
    empl_puesto='ADMINISTRADOR', empl_usuariodesistema=1, empl_password=PASSWORD, empl_passwordrapido=PASSWORD,
    empl_fechaingreso=FECHA_ALTA, empl_fechavigencia=VIGENCIA, empl_idsucursal=1, empl_nombresucursal=SUCURSAL,
    empl_universal=1, empl_vernombre=1, empl_status=1,
)

# SAT c_FormaPago; ids 21 and 22 ('30', '31') and 9001.. come from the steps.
FORMAS_PAGO = [('01', 'Efectivo'), ('02', 'Cheque nominativo'), ('03', 'Transferencia electrónica de fondos'),
               ('04', 'Tarjeta de crédito'), ('05', 'Monedero electrónico'), ('06', 'Dinero electrónico'),
               ('08', 'Vales de despensa'), ('12', 'Dación en pago'), ('13', 'Pago por subrogación'),
               ('14', 'Pago por consignación'), ('15', 'Condonación'), ('17', 'Compensación'), ('23', 'Novación'),
               ('24', 'Confusión'), ('25', 'Remisión de deuda'), ('26', 'Prescripción o caducidad'),
               ('27', 'A satisfacción del acreedor'), ('28', 'Tarjeta de débito'), ('29', 'Tarjeta de servicios'),
               ('99', 'Por definir')]
FORMAS_VENTA = {'01', '02', '03', '04', '28'}
# SAT c_RegimenFiscal; ids 22 ('625') and 23 ('626') come from the steps, which also set
# 609, 628, 629 and 630 inactive.
REGIMENES = [('601', 'General de Ley Personas Morales'), ('603', 'Personas Morales con Fines no Lucrativos'),
             ('605', 'Sueldos y Salarios e Ingresos Asimilados a Salarios'), ('606', 'Arrendamiento'),
             ('607', 'Régimen de Enajenación o Adquisición de Bienes'), ('608', 'Demás ingresos'),
             ('609', 'Consolidación'), ('610', 'Residentes en el Extranjero sin Establecimiento Permanente en México'),
             ('611', 'Ingresos por Dividendos (socios y accionistas)'),
             ('612', 'Personas Físicas con Actividades Empresariales y Profesionales'),
             ('614', 'Ingresos por intereses'), ('615', 'Régimen de los ingresos por obtención de premios'),
             ('616', 'Sin obligaciones fiscales'),
             ('620', 'Sociedades Cooperativas de Producción que optan por diferir sus ingresos'),
             ('621', 'Incorporación Fiscal'), ('622', 'Actividades Agrícolas, Ganaderas, Silvícolas y Pesqueras'),
             ('623', 'Opcional para Grupos de Sociedades'), ('624', 'Coordinados'),
             ('628', 'Hidrocarburos'), ('629', 'De los Regímenes Fiscales Preferentes y de las Empresas Multinacionales'),
             ('630', 'Enajenación de acciones en bolsa de valores')]
USOS_CFDI = [('G01', 'Adquisición de mercancías'), ('G02', 'Devoluciones, descuentos o bonificaciones'),
             ('G03', 'Gastos en general'), ('I01', 'Construcciones'), ('I02', 'Mobiliario y equipo de oficina por inversiones'),
             ('I03', 'Equipo de transporte'), ('I04', 'Equipo de computo y accesorios'),
             ('D01', 'Honorarios médicos, dentales y gastos hospitalarios'), ('S01', 'Sin efectos fiscales'),
             ('CP01', 'Pagos'), ('CN01', 'Nómina')]
TIPOS_RELACION = [('01', 'Nota de crédito de los documentos relacionados'), ('02', 'Nota de débito de los documentos relacionados'),
                  ('03', 'Devolución de mercancía sobre facturas o traslados previos'), ('04', 'Sustitución de los CFDI previos'),
                  ('05', 'Traslados de mercancías facturados previamente'), ('06', 'Factura generada por los traslados previos'),
                  ('07', 'CFDI por aplicación de anticipo'), ('08', 'Factura generada por pagos en parcialidades'),
                  ('09', 'Factura generada por pagos diferidos')]


def cat(rows, **extra):
    return [dict(cat_id=i + 1, cat_clave=c, cat_descripcion=d, cat_status=1, **extra) for i, (c, d) in enumerate(rows)]


def ambos(nombre, filas):
    """The cloud catalogue and its local zz replica carry the same rows."""
    return [(['nube'], nombre, filas), (['local'], 'zz' + nombre, filas)]


def semillas():
    S = []
    S.append((list(FAMILY_DB), 'versatile', [dict(ver_id=1, ver_db=VERSION)]))
    # start: branch being worked on, company and branch with their connections
    S.append((['localorigo'], 'sucursalesdeinicio', [dict(suc_idsucursal=1, suc_idempresa=1, suc_trabajando=1,
                                                          suc_idusuario=1)]))
    S.append((['localorigo', 'local'], 'zzempresas', [dict(emp_id=1, emp_consecutivo=1, emp_nombre=EMPRESA, emp_status=1)]))
    S.append((['nubeorigo'], 'empresas', [dict(emp_id=1, emp_consecutivo=1, emp_nombre=EMPRESA, emp_status=1)]))
    S.append((['localorigo', 'local'], 'zzsucursales', [SUCURSAL_FILA]))
    S.append((['nubeorigo', 'nube'], 'sucursales', [SUCURSAL_FILA]))
    S += ambos('sucursalesterminales', [dict(suct_id=1, suct_consecutivo=1, suct_idsucursal=1, suct_numero=1,
                                             suct_letra='A')])
    # the terminal's own settings row, read by claseMireDor(1)
    S.append((['local'], 'jalmenia', [dict(
        ori_id=1, ori_idempresa=1, ori_idsucursal=1, ori_idterminal=1, ori_idusuario=1, ori_usuario=USUARIO,
        ori_permisos=','.join(PERMISOS), ori_ventanaventa='TOUCH', ori_redondeoventa='PRECIO NORMAL',
        ori_redondeocotizacion='PRECIO NORMAL', ori_redondeofacturacion='PRECIO NORMAL', ori_carpetalocal='',
        ori_nubeamazon=1, ori_nubeon=1, ori_pelbelix=0, ori_sincronizarventasennube=1, ori_pinidmoneda=1,
        ori_menutouchbase=120, ori_menutouchaltura=80, ori_menutouchletratamano=10,
    )]))
    # employee and permissions
    S += ambos('empleados', [EMPLEADO_FILA])
    S += ambos('empleadospermisos', [dict(per_idempleado=1, per_permiso=p) for p in PERMISOS])
    # catalogues
    S += ambos('monedas', [
        dict(mon_id=1, mon_consecutivo=1, mon_descripcion='PESO MEXICANO', mon_clavesat='MXN', mon_simbolo='$',
             mon_tipocambio=1, mon_decimales=2, mon_operacion='*', mon_uno=1, mon_dos=0, mon_activoencfdi=1, mon_status=1),
        dict(mon_id=2, mon_consecutivo=1, mon_descripcion='DOLAR AMERICANO', mon_clavesat='USD', mon_simbolo='US$',
             mon_tipocambio=17, mon_decimales=2, mon_operacion='*', mon_uno=0, mon_dos=1, mon_activoencfdi=1, mon_status=1)])
    S += ambos('unidadesdemedida', [
        dict(um_id=1, um_consecutivo=1, um_descripcion='PIEZA', um_impresion='PZA', um_clavesat='H87', um_descripcionsat='Pieza', um_favorita=1, um_status=1),
        dict(um_id=2, um_consecutivo=1, um_descripcion='KILOGRAMO', um_impresion='KG', um_clavesat='KGM', um_descripcionsat='Kilogramo', um_favorita=0, um_status=1),
        dict(um_id=3, um_consecutivo=1, um_descripcion='LITRO', um_impresion='LT', um_clavesat='LTR', um_descripcionsat='Litro', um_favorita=0, um_status=1),
        dict(um_id=4, um_consecutivo=1, um_descripcion='SERVICIO', um_impresion='SERV', um_clavesat='E48', um_descripcionsat='Unidad de servicio', um_favorita=0, um_status=1)])
    S += ambos('cat33formadepago', [
        dict(cat_id=i + 1, cat_consecutivo=1, cat_clave=c, cat_descripcionsat=d, cat_descripcioninterna=d.upper(),
             cat_activoenventa=1 if c in FORMAS_VENTA else 0, cat_activoencfdi=1, cat_favorito=1 if c == '01' else 0,
             cat_status=1) for i, (c, d) in enumerate(FORMAS_PAGO)])
    S += ambos('cat33metododepago', cat([('PUE', 'Pago en una sola exhibición'), ('PPD', 'Pago en parcialidades o diferido')], cat_favorito=0))
    S.append((['local'], 'zzcat33usocfdi', cat(USOS_CFDI)))
    S.append((['local'], 'zzcat33regimenfiscal', [dict(r, cat_status=0 if r['cat_clave'] in ('609', '628', '629', '630') else 1)
                                                    for r in cat(REGIMENES)]))
    S.append((['local'], 'zzcat33tiporelacion', [dict(r, cat_status=0 if r['cat_clave'] in ('08', '09') else 1)
                                                   for r in cat(TIPOS_RELACION)]))
    S.append((['local'], 'zzcat33claveprodserv', [dict(cat_id=1, cat_clave='01010101', cat_descripcion='No existe en el catálogo', cat_status=1)]))
    S.append((['local'], 'zzcat33tipocadenapago', [dict(cat_id=1, cat_clave='01', cat_descripcion='SPEI', cat_status=1)]))
    S += ambos('impuestos', [
        dict(imp_id=1, imp_consecutivo=1, imp_descripcion='IVA 16%', imp_clavesat='002', imp_descripcionsat='IVA', imp_tasa=16, imp_tasaocuota='0.160000', imp_tipofactor='Tasa', imp_tipo=1, imp_status=1),
        dict(imp_id=2, imp_consecutivo=1, imp_descripcion='IVA 0%', imp_clavesat='002', imp_descripcionsat='IVA', imp_tasa=0, imp_tasaocuota='0.000000', imp_tipofactor='Tasa', imp_tipo=1, imp_status=1),
        dict(imp_id=3, imp_consecutivo=1, imp_descripcion='IVA EXENTO', imp_clavesat='002', imp_descripcionsat='IVA', imp_tasa=0, imp_tasaocuota='0.000000', imp_tipofactor='Exento', imp_tipo=1, imp_status=1),
        dict(imp_id=4, imp_consecutivo=1, imp_descripcion='IEPS 8%', imp_clavesat='003', imp_descripcionsat='IEPS', imp_tasa=8, imp_tasaocuota='0.080000', imp_tipofactor='Tasa', imp_tipo=2, imp_status=1)])
    S += ambos('almacenes', [dict(alm_id=1, alm_consecutivo=1, alm_idsucursal=1, alm_nombre='ALMACEN GENERAL', alm_status=1)])
    S += ambos('marcas', [dict(mar_id=1, mar_consecutivo=1, mar_nombre='GENERAL', mar_status=1)])
    S += ambos('articulosclasificacion1', [dict(fil_id=1, fil_consecutivo=1, fil_nombre='GENERAL', fil_nombrecorto='GENERAL', fil_activoenventa=1, fil_vernombre=1, fil_status=1)])
    S += ambos('articulosclasificacion2', [dict(fil_id=1, fil_consecutivo=1, fil_idfiltros1=1, fil_nombre='GENERAL', fil_nombrecorto='GENERAL', fil_activoenventa=1, fil_vernombre=1, fil_idobjetoimpuesto=2, fil_status=1)])
    # a customer and an article to sell
    S += ambos('clientes', [dict(cli_id=1, cli_consecutivo=1, cli_numero='1', cli_nombre='PUBLICO EN GENERAL', cli_rfc='XAXX010101000',
                                 cli_razon='PUBLICO EN GENERAL', cli_regimen='616', cli_cp='06000', cli_idformapago=1, cli_idmetodopago=1,
                                 cli_idusocfdi=9, cli_fechaalta=FECHA_ALTA, cli_idempresa=1, cli_status=1)])
    S += ambos('articulos', [dict(art_id=1, art_consecutivo=1, art_codigo='0001', art_nombre='ARTICULO DE PRUEBA', art_idum=1, art_idum2=1,
                                  art_factor=1, art_catclaveprodserv=1, art_idclavesat=1, art_idmoneda=1, art_idmarca=1, art_idfiltro1=1,
                                  art_idfiltro2=1, art_cla1='GENERAL', art_cla2='GENERAL', art_mismopreciosucursales=1, art_favorito=1,
                                  art_venderpor='PIEZA', art_consecutivofecha=FECHA_ALTA, art_status=1)])
    S += ambos('articulosimpuestos', [dict(arti_idarticulo=1, arti_idsucursal=1, arti_idimpuesto=1, arti_tipo=1)])
    S += ambos('sucursalespreciosarticulos', [dict(spre_idarticulo=1, spre_idsucursal=1, spre_activoventa=1, spre_tipocambio=1,
                                                   spre_costopresentacion=50, spre_costounidad=50, spre_margen=100, spre_precio=100,
                                                   spre_preciom1='100', spre_costounidadm1='50', spre_costopresentacionm1='50',
                                                   spre_precionuevo='100', spre_precionuevom1='100', spre_descuento=0)])
    S.append((['local'], 'frasedeldia', [dict(fra_id=1, fra_frase='BIENVENIDO')]))
    S += ambos('almacenesexistencias', [dict(exi_idarticulo=1, exi_idalmacen=1, exi_existencia=100, exi_consecutivo=1)])
    return S


def ambiente_filas(schema):
    """One row per branch in every ambiente* table (the branch settings each Amb* class reads)."""
    out = []
    for db, tables in schema.items():
        fam = [f for f, d in FAMILY_DB.items() if d == db][0]
        for t, cols in tables.items():
            if re.match(r'^(zz)?ambiente', t) and 'amb_idsucursal' in cols:
                fila = {'amb_idsucursal': 1}
                if 'amb_consecutivo' in cols:
                    fila['amb_consecutivo'] = 1
                for c in ('amb_idmonedaprecioabierto', 'amb_idformapagoarqueo', 'amb_idiva'):
                    if c in cols:
                        fila[c] = 1
                out.append(([fam], t, [fila]))
    return out


# ------------------------------------------------------------------ rows of the steps
LIT = r"(?:N?'(?:[^']|'')*'|0x[0-9A-Fa-f]*|-?\d+(?:\.\d+)?|NULL)"
INSERT_RX = re.compile(r"INSERT\s+(?:INTO\s+)?(?:dbo\.)?(\w+)\s*\(([\w\s,\[\]]+)\)\s*VALUES\s*((?:\(\s*" + LIT +
                       r"(?:\s*,\s*" + LIT + r")*\s*\)\s*,?\s*)+)", re.I)


def valor(lit):
    lit = lit.strip()
    if lit.upper() == 'NULL':
        return None
    if lit.lower().startswith('0x'):
        return bytes.fromhex(lit[2:]) if len(lit) > 2 else b''
    if lit.startswith("N'") or lit.startswith("'"):
        return lit[lit.index("'") + 1:-1].replace("''", "'")
    return float(lit) if '.' in lit else int(lit)


def filas_de_pasos():
    """(family, table) -> rows, from the literal INSERTs of the claseActualizar* steps, in version
    order; the cloud databases take the MySQL steps (GuardarMy*), the others the T-SQL ones. A
    later row with the same id replaces an earlier one."""
    out = collections.defaultdict(collections.OrderedDict)
    files = glob.glob(os.path.join(ROOT, '003_ZalviVan', 'src', '*.cs'))
    files = [f for f in files if re.match(r'(?i)(clase)?actualiz', os.path.basename(f))]
    members = []
    for f in sorted(files):
        members += cslex.members(f)
    members.sort(key=lambda m: recolectar.migration_key(m) or (0, 0, 0, 0))
    for m in members:
        strs = m.strings()
        if not strs:
            continue
        text = ' '.join(strs)
        if 'INSERT' not in text.upper():
            continue
        fams = recolectar.member_dbs(m) or ({recolectar.class_db(m.cls or '')} - {None})
        mysql = any(t.k == 'id' and re.match(r'^(GuardarSp|LlamarSp|EjecutarComando)\w*My$', t.v) for t in m.toks)
        fams = {f for f in fams if f in FAMILY_DB and (FAMILY_DB[f] in MYSQL_DBS) == mysql}
        for ins in INSERT_RX.finditer(text):
            t = ins.group(1).lower()
            if t not in STEP_TABLES:
                continue
            cols = [c.strip(' []').lower() for c in ins.group(2).split(',')]
            for tup in re.finditer(r"\(\s*(" + LIT + r"(?:\s*,\s*" + LIT + r")*)\s*\)", ins.group(3)):
                vals = [valor(v.group(0)) for v in re.finditer(LIT, tup.group(1))]
                if len(vals) != len(cols):
                    continue
                fila = dict(zip(cols, vals))
                clave = vals[0] if cols[0].endswith('_id') else len(out[(None, t)])
                out[(None, t)][clave] = 1
                for fam in fams:
                    out[(fam, t)][clave] = fila
    return {k: list(v.values()) for k, v in out.items() if k[0]}


# ------------------------------------------------------------------ schema and writers
def leer_esquema():
    schema = {}
    for path in glob.glob(os.path.join(DBDIR, 'sqlserver', '*.sql')) + glob.glob(os.path.join(DBDIR, 'mysql', '*.sql')):
        if path.endswith('.datos.sql'):
            continue
        db = os.path.basename(path)[:-4]
        tables = {}
        for m in re.finditer(r'CREATE TABLE `?(\w+)`? \((.*?)\n\)', open(path, encoding='utf-8').read(), re.S):
            cols = collections.OrderedDict()
            for c in re.finditer(r'^\s+`?(\w+)`? (\w+)(.*)$', m.group(2), re.M):
                cols[c.group(1)] = (c.group(2).upper(), 'IDENTITY' in c.group(3) or 'AUTO_INCREMENT' in c.group(3))
            tables[m.group(1)] = cols
        schema[db] = tables
    return schema


def sql_valor(v, my):
    if v is None:
        return 'NULL'
    if isinstance(v, bool):
        return '1' if v else '0'
    if isinstance(v, (int, float)):
        return repr(v)
    if isinstance(v, datetime.datetime):
        return "'" + v.strftime('%Y-%m-%d %H:%M:%S') + "'"
    if isinstance(v, bytes):
        return ("X'" + v.hex() + "'") if my else ('0x' + v.hex())
    s = str(v).replace("'", "''")
    if my:
        return "'" + s.replace('\\', '\\\\') + "'"
    return "N'" + s + "'"


def main():
    schema = leer_esquema()
    S = semillas() + ambiente_filas(schema)
    pasos = filas_de_pasos()
    por_db = collections.defaultdict(collections.OrderedDict)   # db -> table -> rows
    for fams, t, filas in S:
        for fam in fams:
            por_db[FAMILY_DB[fam]].setdefault(t, []).extend(filas)
    for (fam, t), filas in sorted(pasos.items()):
        db = FAMILY_DB[fam]
        vistos = set()
        lista = por_db[db].setdefault(t, [])
        cols = schema[db].get(t, {})
        for f in filas:
            # a later step may have dropped a column the row was written with
            f = {c: v for c, v in f.items() if c in cols}
            k = tuple(sorted((a, repr(b)) for a, b in f.items()))
            if k not in vistos:
                vistos.add(k)
                lista.append(f)
    # one row per id: a step's row replaces a row above with the same id
    for db, tablas in por_db.items():
        for t, filas in tablas.items():
            unicas = collections.OrderedDict()
            for i, f in enumerate(filas):
                idc = [c for c in f if c.endswith('_id') and c.count('_') == 1]
                unicas[(idc[0], f[idc[0]]) if idc else i] = f
            tablas[t] = list(unicas.values())
    errores = 0
    for db in FAMILY_DB.values():
        my = db in MYSQL_DBS
        out = ['-- First data of %s, version %s. Generated by db/tools/datos.py.' % (db, VERSION)]
        if my:
            out.append('SET NAMES utf8mb4;')
        for t, filas in por_db[db].items():
            cols = schema[db].get(t)
            if cols is None:
                print('%s: no existe la tabla %s' % (db, t), file=sys.stderr)
                errores += 1
                continue
            ident = [c for c, (ty, idn) in cols.items() if idn]
            grupos = collections.OrderedDict()
            for f in filas:
                faltan = [c for c in f if c not in cols]
                if faltan:
                    print('%s.%s: columnas inexistentes %s' % (db, t, faltan), file=sys.stderr)
                    errores += 1
                    continue
                grupos.setdefault(tuple(f), []).append(f)
            explicit = bool(ident) and any(ident[0] in g for g in grupos)
            if explicit and not my:
                out.append('SET IDENTITY_INSERT %s ON;' % t)
            for cs, fs in grupos.items():
                q = '`' if my else ''
                cabecera = 'INSERT INTO %s%s%s (%s) VALUES' % (q, t, q, ', '.join(q + c + q for c in cs))
                for i in range(0, len(fs), 200):
                    vals = ',\n'.join('(' + ', '.join(sql_valor(f[c], my) for c in cs) + ')' for f in fs[i:i + 200])
                    out.append(cabecera + '\n' + vals + ';')
            if explicit and not my:
                out.append('SET IDENTITY_INSERT %s OFF;' % t)
            if not my:
                out.append('GO')
        carpeta = 'mysql' if my else 'sqlserver'
        with open(os.path.join(DBDIR, carpeta, db + '.datos.sql'), 'w', encoding='utf-8') as fh:
            fh.write('\n'.join(out) + '\n')
        print('%-24s %3d tablas %5d filas' % (db, len(por_db[db]), sum(len(x) for x in por_db[db].values())))
    return 1 if errores else 0


if __name__ == '__main__':
    sys.exit(main())
