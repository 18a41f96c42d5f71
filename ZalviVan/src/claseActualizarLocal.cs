/*
 * Brings a database schema forward through a series of update methods, each returning true only
 * when every one of its steps succeeded. Every method uses the connection helper in the same
 * order: it drops any procedure named upsql, saves a new upsql whose text is InicioSql's output
 * followed by guarded DDL and FinSql's output, and then calls it. Most statements test
 * INFORMATION_SCHEMA first, so running them again changes nothing. The exceptions are three
 * unconditional column drops and a delete-and-reinsert on zzescalasdeprecioarticulosfija. Some
 * methods alter tables that earlier methods create, so they must run after those methods. The last
 * method sends the same sequence through the Speculum calls of the helper instead of the local
 * ones.
 */
using MySql.Data.MySqlClient;

namespace ZalviVan {
  public partial class claseActualizarLocal {

    claseMireDor ClassO = new claseMireDor(1, "zalrovik");
    claseMireDorFolios ClassOf = new claseMireDorFolios();
    claseCatExportacionLocal ClassCatExport = new claseCatExportacionLocal();
    claseCatObjetoImpuestoLocal ClassCatObjImp = new claseCatObjetoImpuestoLocal();
    claseAssortedBase ClassAb = new claseAssortedBase();
    /// <summary>
    /// Connection helper through which every method here drops, builds, saves and calls the upsql
    /// procedure.
    /// </summary>
    claseConexion ClassC = new claseConexion();

    /// <summary>
    /// Every field is set by its own initializer, so the constructor has no work to do.
    /// </summary>
    public claseActualizarLocal() { }

    /// <summary>
    /// Adds the monitor, touch button and login image settings to jalmenia, and creates the warehouse
    /// adjustment header table and its two detail tables.
    /// </summary>
    public bool GuardarSql3_16122021() {
      // Every method reuses the one procedure name upsql, so whatever body an earlier method left
      // is removed before a new one is built. If this returns false, nothing else runs and the
      // method returns false.
      bool gbool = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
      if (gbool) {
        // InicioSql receives the procedure name and its result opens the text. The guarded
        // statements appended below become the procedure body, and FinSql's result closes it.
        string sSql = ClassC.InicioSql("upsql");
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        // SELECT TOP 1 1 yields a constant row as soon as one match exists, so NOT EXISTS only
        // asks whether the column is already there. The filter uses table and column names alone,
        // with no schema condition, so a same-named table in any schema counts as a match.
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
        sSql += "    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_letramonitorcolumn' ";
        sSql += ") ";
        sSql += "BEGIN ";
        // WITH VALUES writes the default into rows that already exist, rather than leaving them
        // NULL. Example: every existing jalmenia row gets 14.25 here.
        sSql += "    ALTER TABLE jalmenia ADD ori_letramonitorcolumn DECIMAL(12,2) NULL DEFAULT 14.25 WITH VALUES; ";
        sSql += "END ";
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
        sSql += "    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_letramonitorrow' ";
        sSql += ") ";
        sSql += "BEGIN ";
        sSql += "    ALTER TABLE jalmenia ADD ori_letramonitorrow DECIMAL(12,2) NULL DEFAULT 14.25 WITH VALUES; ";
        sSql += "END ";
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
        sSql += "    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_monitorrestareas' ";
        sSql += ") ";
        sSql += "BEGIN ";
        // The default is the text '0', not a number, because the column is NVARCHAR; WITH VALUES
        // puts '0' into the rows already present.
        sSql += "    ALTER TABLE jalmenia ADD ori_monitorrestareas NVARCHAR(100) NULL DEFAULT '0' WITH VALUES; ";
        sSql += "END ";
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
        sSql += "    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_btntouchbase' ";
        sSql += ") ";
        sSql += "BEGIN ";
        // Example: after the call, each existing jalmenia row reads 90 in ori_btntouchbase, and
        // the next block gives it 74 in ori_btntouchaltura.
        sSql += "    ALTER TABLE jalmenia ADD ori_btntouchbase INT NULL DEFAULT 90 WITH VALUES; ";
        sSql += "END ";
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
        sSql += "    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_btntouchaltura' ";
        sSql += ") ";
        sSql += "BEGIN ";
        sSql += "    ALTER TABLE jalmenia ADD ori_btntouchaltura INT NULL DEFAULT 74 WITH VALUES; ";
        sSql += "END ";
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
        sSql += "    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_imagenlogin' ";
        sSql += ") ";
        sSql += "BEGIN ";
        sSql += "    ALTER TABLE jalmenia ADD ori_imagenlogin NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ";
        sSql += "END ";
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
        // The same existence pattern is applied to INFORMATION_SCHEMA.TABLES for whole tables. The
        // index is created inside the same BEGIN...END, so it is made only together with a new
        // table and is never added to a table that already exists.
        sSql += "    WHERE[TABLE_NAME] = 'zzalmacenesajustes' ";
        sSql += ") ";
        sSql += "BEGIN ";
        sSql += "    CREATE TABLE zzalmacenesajustes ";
        sSql += "    ( ";
        // The server fills almaju_id through IDENTITY. The id columns of the tables created in
        // later methods have no IDENTITY and take their values from explicit inserts instead.
        sSql += "        almaju_id INT IDENTITY PRIMARY KEY, ";
        sSql += "        almaju_idlocal INT, ";
        sSql += "        almaju_idproveedor INT, ";
        sSql += "        almaju_idsucursal INT, ";
        sSql += "        almaju_idterminal INT, ";
        sSql += "        almaju_idalmacen INT, ";
        sSql += "        almaju_idempleado INT, ";
        sSql += "        almaju_fecha DATETIME, ";
        sSql += "        almaju_tipoajuste NVARCHAR(30), ";
        sSql += "        almaju_serie NVARCHAR(50), ";
        sSql += "        almaju_folio NVARCHAR(50), ";
        sSql += "        almaju_fechadoc DATETIME, ";
        sSql += "        almaju_idmoneda INT, ";
        sSql += "        almaju_comentarios NVARCHAR(MAX), ";
        sSql += "        almaju_inventariado TINYINT ";
        sSql += "    ); ";
        // The composite index leads with almaju_idsucursal, so it helps lookups on that column
        // alone or combined with a range of almaju_fecha, but not on almaju_fecha alone.
        sSql += "    CREATE NONCLUSTERED INDEX almaju_idsucursal ON zzalmacenesajustes(almaju_idsucursal,almaju_fecha); ";
        sSql += "END ";
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
        sSql += "    WHERE[TABLE_NAME] = 'zzalmacenesajustesdetalle' ";
        sSql += ") ";
        sSql += "BEGIN ";
        sSql += "    CREATE TABLE zzalmacenesajustesdetalle ";
        sSql += "    ( ";
        // The detail table has no primary key, so duplicate rows are not prevented. Rows tie to a
        // header only through det_idajuste, which the index below covers.
        sSql += "        det_idajuste INT, ";
        sSql += "        det_idtemp INT, ";
        sSql += "        det_idarticulo INT, ";
        sSql += "        det_codigo NVARCHAR(100), ";
        sSql += "        det_cantidad DECIMAL(13,3), ";
        sSql += "        det_cantidad2 DECIMAL(13,3), ";
        sSql += "        det_nuevacantidad DECIMAL(13,3), ";
        sSql += "        det_nuevacantidad2 DECIMAL(13,3), ";
        sSql += "        det_idumv INT, ";
        sSql += "        det_idumv2 INT ";
        sSql += "    ); ";
        sSql += "    CREATE NONCLUSTERED INDEX det_idajuste ON zzalmacenesajustesdetalle(det_idajuste); ";
        sSql += "END ";
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
        sSql += "    WHERE[TABLE_NAME] = 'almacenesajustesdetallespeculum' ";
        sSql += ") ";
        sSql += "BEGIN ";
        // This table repeats the column list of zzalmacenesajustesdetalle exactly, but its block
        // creates no index on det_idajuste.
        sSql += "    CREATE TABLE almacenesajustesdetallespeculum ";
        sSql += "    ( ";
        sSql += "        det_idajuste INT, ";
        sSql += "        det_idtemp INT, ";
        sSql += "        det_idarticulo INT, ";
        sSql += "        det_codigo NVARCHAR(100), ";
        sSql += "        det_cantidad DECIMAL(13,3), ";
        sSql += "        det_cantidad2 DECIMAL(13,3), ";
        sSql += "        det_nuevacantidad DECIMAL(13,3), ";
        sSql += "        det_nuevacantidad2 DECIMAL(13,3), ";
        sSql += "        det_idumv INT, ";
        sSql += "        det_idumv2 INT ";
        sSql += "    ); ";
        sSql += "END ";
        // FinSql receives this method's own tag and its result ends the procedure text; each local
        // method passes a different tag.
        sSql += ClassC.FinSql("3-16122021");
        // The DDL exists only as procedure text at this point. It takes effect when upsql is
        // called on the next step.
        gbool = this.ClassC.GuardarSpLocal(sSql);
        if (gbool) {
          gbool = this.ClassC.LlamarSpLocal("upsql");
        }
      }
      // True only when the drop, the save and the call each returned true; the first false skips
      // every later step.
      return gbool;
    }

    /// <summary>
    /// Adds det_codigoingresado to both detail tables created by GuardarSql3_16122021. There is no
    /// DEFAULT, so existing rows hold NULL. If a detail table is missing, the column test finds
    /// nothing and the ALTER runs against an absent table and fails, so this method must follow
    /// that one.
    /// </summary>
    public bool GuardarSql3_27122021() {
      bool gbool = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
      if (gbool) {
        string sSql = ClassC.InicioSql("upsql");
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
        sSql += "    WHERE [TABLE_NAME] = 'zzalmacenesajustesdetalle' AND [COLUMN_NAME] = 'det_codigoingresado' ";
        sSql += ") ";
        sSql += "BEGIN ";
        sSql += "    ALTER TABLE zzalmacenesajustesdetalle ADD det_codigoingresado NVARCHAR(100) NULL; ";
        sSql += "END ";
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
        // Each table has its own guard, so if one table already has the column, the ALTER on the
        // other still runs.
        sSql += "    WHERE [TABLE_NAME] = 'almacenesajustesdetallespeculum' AND [COLUMN_NAME] = 'det_codigoingresado' ";
        sSql += ") ";
        sSql += "BEGIN ";
        sSql += "    ALTER TABLE almacenesajustesdetallespeculum ADD det_codigoingresado NVARCHAR(100) NULL; ";
        sSql += "END ";
        sSql += ClassC.FinSql("3-27122021");
        gbool = this.ClassC.GuardarSpLocal(sSql);
        if (gbool) {
          gbool = this.ClassC.LlamarSpLocal("upsql");
        }
      }
      return gbool;
    }

    /// <summary>
    /// Adds one jalmenia setting. WITH VALUES writes 'center' into every row already present, and
    /// new rows also get 'center' when no value is given.
    /// </summary>
    public bool GuardarSql3_30122021() {
      bool gbool = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
      if (gbool) {
        string sSql = ClassC.InicioSql("upsql");
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
        sSql += "    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_imagenloginlayout' ";
        sSql += ") ";
        sSql += "BEGIN ";
        sSql += "    ALTER TABLE jalmenia ADD ori_imagenloginlayout NVARCHAR(10) NULL DEFAULT 'center' WITH VALUES; ";
        sSql += "END ";
        sSql += ClassC.FinSql("3-30122021");
        gbool = this.ClassC.GuardarSpLocal(sSql);
        if (gbool) {
          gbool = this.ClassC.LlamarSpLocal("upsql");
        }
      }
      return gbool;
    }

    /// <summary>
    /// The procedure body here holds only what InicioSql and FinSql produce for this tag. It is
    /// still dropped, saved and called in the same order as in the other methods.
    /// </summary>
    public bool GuardarSql4_02012022() {
      bool gbool = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
      if (gbool) {
        string sSql = ClassC.InicioSql("upsql");
        sSql += ClassC.FinSql("4-02012022");
        gbool = this.ClassC.GuardarSpLocal(sSql);
        if (gbool) {
          gbool = this.ClassC.LlamarSpLocal("upsql");
        }
      }
      return gbool;
    }

    /// <summary>
    /// Creates rutasdeentrega and fills it inside a single guarded block.
    /// </summary>
    public bool GuardarSql4_09012022() {
      bool gbool = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
      if (gbool) {
        string sSql = ClassC.InicioSql("upsql");
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
        sSql += "    WHERE[TABLE_NAME] = 'rutasdeentrega' ";
        sSql += ") ";
        sSql += "BEGIN ";
        sSql += "CREATE TABLE rutasdeentrega ";
        sSql += "( ";
        // rut_id has no IDENTITY and no key. Its values 1 to 10 come from the insert below, and
        // the index only speeds up lookups by id.
        sSql += "    rut_id INT, ";
        sSql += "    rut_consecutivo BIGINT, ";
        sSql += "    rut_nombre NVARCHAR(300), ";
        sSql += "    rut_observaciones NVARCHAR(MAX), ";
        sSql += "    rut_a INT, ";
        sSql += "    rut_r INT, ";
        sSql += "    rut_g INT, ";
        sSql += "    rut_b INT, ";
        sSql += "    rut_status TINYINT ";
        sSql += "); ";
        sSql += "    CREATE NONCLUSTERED INDEX rut_id ON rutasdeentrega(rut_id); ";
        sSql += "    CREATE NONCLUSTERED INDEX rut_consecutivo ON rutasdeentrega(rut_consecutivo); ";
        // The insert sits in the same BEGIN...END as CREATE TABLE, so the ten rows are written
        // only when the table is new. A second run neither duplicates them nor brings back deleted
        // ones. Each row gets rut_consecutivo 0, 255 in rut_a, rut_r, rut_g and rut_b, and
        // rut_status 1.
        sSql += "    INSERT INTO rutasdeentrega(rut_id, rut_consecutivo, rut_nombre, rut_observaciones, rut_a, rut_r, rut_g, rut_b, rut_status) VALUES ";
        sSql += "    (1, 0, N'RUTA 1',N'',255,255,255,255,1), ";
        sSql += "    (2, 0, N'RUTA 2',N'',255,255,255,255,1), ";
        sSql += "    (3, 0, N'RUTA 3',N'',255,255,255,255,1), ";
        sSql += "    (4, 0, N'RUTA 4',N'',255,255,255,255,1), ";
        sSql += "    (5, 0, N'RUTA 5',N'',255,255,255,255,1), ";
        sSql += "    (6, 0, N'RUTA 6',N'',255,255,255,255,1), ";
        sSql += "    (7, 0, N'RUTA 7',N'',255,255,255,255,1), ";
        sSql += "    (8, 0, N'RUTA 8',N'',255,255,255,255,1), ";
        sSql += "    (9, 0, N'RUTA 9',N'',255,255,255,255,1), ";
        sSql += "    (10, 0, N'RUTA 10',N'',255,255,255,255,1); ";
        sSql += "END ";
        sSql += ClassC.FinSql("4-09012022");
        gbool = this.ClassC.GuardarSpLocal(sSql);
        if (gbool) {
          gbool = this.ClassC.LlamarSpLocal("upsql");
        }
      }
      return gbool;
    }

    /// <summary>
    /// Creates zzescalasdeprecioarticulosfija and its detail table, drops three columns from
    /// articuloscardex, and creates two tables, articuloscardexpaquetes and articuloscardexcombos,
    /// that share one column layout.
    /// </summary>
    public bool GuardarSql4_24012022() {
      bool gbool = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
      if (gbool) {
        string sSql = ClassC.InicioSql("upsql");
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
        sSql += "    WHERE[TABLE_NAME] = 'zzescalasdeprecioarticulosfija' ";
        sSql += ") ";
        sSql += "BEGIN ";
        sSql += "CREATE TABLE zzescalasdeprecioarticulosfija ";
        sSql += "( ";
        // epaf_id has no IDENTITY, so its values come only from explicit inserts, such as the one
        // in GuardarSql4_31012022.
        sSql += "    epaf_id INT, ";
        sSql += "    epaf_consecutivo BIGINT, ";
        sSql += "    epaf_nombre NVARCHAR(300), ";
        sSql += "    epaf_status TINYINT ";
        sSql += "); ";
        sSql += "CREATE NONCLUSTERED INDEX epaf_id ON zzescalasdeprecioarticulosfija(epaf_id); ";
        sSql += "CREATE NONCLUSTERED INDEX epaf_consecutivo ON zzescalasdeprecioarticulosfija(epaf_consecutivo); ";
        sSql += "END ";
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
        sSql += "    WHERE[TABLE_NAME] = 'zzescalasdeprecioarticulosfijadetalle' ";
        sSql += ") ";
        sSql += "BEGIN ";
        sSql += "CREATE TABLE zzescalasdeprecioarticulosfijadetalle ";
        sSql += "( ";
        sSql += "    epafd_idescala INT, ";
        sSql += "    epafd_idsucursal INT, ";
        sSql += "    epafd_idarticulo INT, ";
        // epafd_precio is stored as text of up to 14 characters rather than as a decimal, so any
        // arithmetic on it needs a conversion first.
        sSql += "    epafd_precio NVARCHAR(14) ";
        sSql += "); ";
        // The three indexes extend one another: epafd_idescala alone, then with epafd_idsucursal,
        // then with epafd_idarticulo added. The widest one serves exact lookups of one
        // epafd_idarticulo under a given escala and sucursal pair.
        sSql += "CREATE NONCLUSTERED INDEX epafd_idescala ON zzescalasdeprecioarticulosfijadetalle(epafd_idescala); ";
        sSql += "CREATE NONCLUSTERED INDEX epafd_idsucursal ON zzescalasdeprecioarticulosfijadetalle(epafd_idescala, epafd_idsucursal); ";
        sSql += "CREATE NONCLUSTERED INDEX epafd_idarticulo ON zzescalasdeprecioarticulosfijadetalle(epafd_idescala, epafd_idsucursal, epafd_idarticulo); ";
        sSql += "END ";
        // These drops sit outside any IF block, so they run on every call. DROP COLUMN IF EXISTS
        // makes a repeat do nothing, but data in these columns is gone after the first run.
        // articuloscardex must already exist, or the call fails.
        sSql += "ALTER TABLE articuloscardex DROP COLUMN IF EXISTS artc_idartcombopaq; ";
        sSql += "ALTER TABLE articuloscardex DROP COLUMN IF EXISTS artc_artcombopaq; ";
        sSql += "ALTER TABLE articuloscardex DROP COLUMN IF EXISTS artc_tipocombopaq; ";
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
        sSql += "    WHERE[TABLE_NAME] = 'articuloscardexpaquetes' ";
        sSql += ") ";
        sSql += "BEGIN ";
        sSql += "CREATE TABLE articuloscardexpaquetes ";
        sSql += "( ";
        // acp_idtemp has neither IDENTITY nor a key. The four indexes below each cover a single
        // column, acp_fecha, acp_idmovimiento, acp_idsucursal and acp_idarticulo, and none of them
        // is composite.
        sSql += "    acp_idtemp BIGINT, ";
        sSql += "    acp_fecha DATETIME, ";
        sSql += "    acp_idmovimiento INT, ";
        sSql += "    acp_movimiento NVARCHAR(30), ";
        sSql += "    acp_idsucursal INT, ";
        sSql += "    acp_sucursal NVARCHAR(300), ";
        sSql += "    acp_idterminal INT, ";
        sSql += "    acp_terminal NVARCHAR(300), ";
        sSql += "    acp_idusuario INT, ";
        sSql += "    acp_usuario NVARCHAR(300), ";
        sSql += "    acp_idcliente INT, ";
        sSql += "    acp_cliente NVARCHAR(300), ";
        sSql += "    acp_idticket INT, ";
        sSql += "    acp_ticket NVARCHAR(30), ";
        sSql += "    acp_idticketcancel INT, ";
        sSql += "    acp_ticketcancel NVARCHAR(30), ";
        sSql += "    acp_idfactura INT, ";
        sSql += "    acp_factura NVARCHAR(30), ";
        sSql += "    acp_idnotacredito INT, ";
        sSql += "    acp_notacredito NVARCHAR(30), ";
        sSql += "    acp_idcotizacion INT, ";
        sSql += "    acp_idcompra INT, ";
        sSql += "    acp_idinventario INT, ";
        sSql += "    acp_idtraspasoentrada INT, ";
        sSql += "    acp_idtraspasosalida INT, ";
        sSql += "    acp_idarticulo INT, ";
        sSql += "    acp_articulo NVARCHAR(300), ";
        sSql += "    acp_codigo NVARCHAR(30), ";
        sSql += "    acp_codigoalterno NVARCHAR(30), ";
        sSql += "    acp_umc NVARCHAR(30), ";
        sSql += "    acp_contenido NVARCHAR(14), ";
        sSql += "    acp_umv NVARCHAR(30), ";
        sSql += "    acp_clavesat NVARCHAR(500), ";
        sSql += "    acp_costo NVARCHAR(30), ";
        sSql += "    acp_margen NVARCHAR(30), ";
        sSql += "    acp_precio NVARCHAR(30), ";
        sSql += "    acp_moneda NVARCHAR(30), ";
        sSql += "    acp_marca NVARCHAR(300), ";
        sSql += "    acp_cla1 NVARCHAR(300), ";
        sSql += "    acp_cla2 NVARCHAR(300), ";
        sSql += "    acp_existenciaanterior DECIMAL(13, 3), ";
        sSql += "    acp_existenciaajuste DECIMAL(13, 3), ";
        sSql += "    acp_existenciafinal DECIMAL(13, 3), ";
        sSql += "    acp_existenciaanterior2 DECIMAL(13, 3), ";
        sSql += "    acp_existenciaajuste2 DECIMAL(13, 3), ";
        sSql += "    acp_existenciafinal2 DECIMAL(13, 3), ";
        sSql += "    acp_compraumc NVARCHAR(30), ";
        sSql += "    acp_compracontenido NVARCHAR(30), ";
        sSql += "    acp_compraumv NVARCHAR(30), ";
        sSql += "    acp_compramoneda NVARCHAR(30), ";
        sSql += "    acp_compracosto NVARCHAR(30), ";
        sSql += "    acp_compracostoant NVARCHAR(30), ";
        sSql += "    acp_ventaprecio NVARCHAR(30), ";
        sSql += "    acp_ventaprecioant NVARCHAR(30), ";
        sSql += "    acp_idescala INT, ";
        sSql += "    acp_escala NVARCHAR(30), ";
        sSql += "    acp_escalaprecio NVARCHAR(30), ";
        sSql += "    acp_observaciones NVARCHAR(300), ";
        sSql += "    acp_enviado TINYINT ";
        sSql += "); ";
        sSql += "CREATE NONCLUSTERED INDEX acp_fecha ON articuloscardexpaquetes(acp_fecha); ";
        sSql += "CREATE NONCLUSTERED INDEX acp_idmovimiento ON articuloscardexpaquetes(acp_idmovimiento); ";
        sSql += "CREATE NONCLUSTERED INDEX acp_idsucursal ON articuloscardexpaquetes(acp_idsucursal); ";
        sSql += "CREATE NONCLUSTERED INDEX acp_idarticulo ON articuloscardexpaquetes(acp_idarticulo); ";
        sSql += "END ";
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
        sSql += "    WHERE[TABLE_NAME] = 'articuloscardexcombos' ";
        sSql += ") ";
        sSql += "BEGIN ";
        // Same column list and index set as articuloscardexpaquetes, with the acc_ prefix in place
        // of acp_. A column added to one of the two needs the matching change in the other if they
        // are to keep the same layout.
        sSql += "CREATE TABLE articuloscardexcombos ";
        sSql += "( ";
        sSql += "    acc_idtemp BIGINT, ";
        sSql += "    acc_fecha DATETIME, ";
        sSql += "    acc_idmovimiento INT, ";
        sSql += "    acc_movimiento NVARCHAR(30), ";
        sSql += "    acc_idsucursal INT, ";
        sSql += "    acc_sucursal NVARCHAR(300), ";
        sSql += "    acc_idterminal INT, ";
        sSql += "    acc_terminal NVARCHAR(300), ";
        sSql += "    acc_idusuario INT, ";
        sSql += "    acc_usuario NVARCHAR(300), ";
        sSql += "    acc_idcliente INT, ";
        sSql += "    acc_cliente NVARCHAR(300), ";
        sSql += "    acc_idticket INT, ";
        sSql += "    acc_ticket NVARCHAR(30), ";
        sSql += "    acc_idticketcancel INT, ";
        sSql += "    acc_ticketcancel NVARCHAR(30), ";
        sSql += "    acc_idfactura INT, ";
        sSql += "    acc_factura NVARCHAR(30), ";
        sSql += "    acc_idnotacredito INT, ";
        sSql += "    acc_notacredito NVARCHAR(30), ";
        sSql += "    acc_idcotizacion INT, ";
        sSql += "    acc_idcompra INT, ";
        sSql += "    acc_idinventario INT, ";
        sSql += "    acc_idtraspasoentrada INT, ";
        sSql += "    acc_idtraspasosalida INT, ";
        sSql += "    acc_idarticulo INT, ";
        sSql += "    acc_articulo NVARCHAR(300), ";
        sSql += "    acc_codigo NVARCHAR(30), ";
        sSql += "    acc_codigoalterno NVARCHAR(30), ";
        sSql += "    acc_umc NVARCHAR(30), ";
        sSql += "    acc_contenido NVARCHAR(14), ";
        sSql += "    acc_umv NVARCHAR(30), ";
        sSql += "    acc_clavesat NVARCHAR(500), ";
        sSql += "    acc_costo NVARCHAR(30), ";
        sSql += "    acc_margen NVARCHAR(30), ";
        sSql += "    acc_precio NVARCHAR(30), ";
        sSql += "    acc_moneda NVARCHAR(30), ";
        sSql += "    acc_marca NVARCHAR(300), ";
        sSql += "    acc_cla1 NVARCHAR(300), ";
        sSql += "    acc_cla2 NVARCHAR(300), ";
        sSql += "    acc_existenciaanterior DECIMAL(13, 3), ";
        sSql += "    acc_existenciaajuste DECIMAL(13, 3), ";
        sSql += "    acc_existenciafinal DECIMAL(13, 3), ";
        sSql += "    acc_existenciaanterior2 DECIMAL(13, 3), ";
        sSql += "    acc_existenciaajuste2 DECIMAL(13, 3), ";
        sSql += "    acc_existenciafinal2 DECIMAL(13, 3), ";
        sSql += "    acc_compraumc NVARCHAR(30), ";
        sSql += "    acc_compracontenido NVARCHAR(30), ";
        sSql += "    acc_compraumv NVARCHAR(30), ";
        sSql += "    acc_compramoneda NVARCHAR(30), ";
        sSql += "    acc_compracosto NVARCHAR(30), ";
        sSql += "    acc_compracostoant NVARCHAR(30), ";
        sSql += "    acc_ventaprecio NVARCHAR(30), ";
        sSql += "    acc_ventaprecioant NVARCHAR(30), ";
        sSql += "    acc_idescala INT, ";
        sSql += "    acc_escala NVARCHAR(30), ";
        sSql += "    acc_escalaprecio NVARCHAR(30), ";
        sSql += "    acc_observaciones NVARCHAR(300), ";
        sSql += "    acc_enviado TINYINT ";
        sSql += "); ";
        sSql += "CREATE NONCLUSTERED INDEX acc_fecha ON articuloscardexcombos(acc_fecha); ";
        sSql += "CREATE NONCLUSTERED INDEX acc_idmovimiento ON articuloscardexcombos(acc_idmovimiento); ";
        sSql += "CREATE NONCLUSTERED INDEX acc_idsucursal ON articuloscardexcombos(acc_idsucursal); ";
        sSql += "CREATE NONCLUSTERED INDEX acc_idarticulo ON articuloscardexcombos(acc_idarticulo); ";
        sSql += "END ";
        sSql += ClassC.FinSql("4-24012022");
        gbool = this.ClassC.GuardarSpLocal(sSql);
        if (gbool) {
          gbool = this.ClassC.LlamarSpLocal("upsql");
        }
      }
      return gbool;
    }

    /// <summary>
    /// Adds INT columns defaulting to 1 to zzclientes, tickets and ticketscancelados, then resets
    /// zzescalasdeprecioarticulosfija to a single row.
    /// </summary>
    public bool GuardarSql4_31012022() {
      bool gbool = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
      if (gbool) {
        string sSql = ClassC.InicioSql("upsql");
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
        sSql += "    WHERE [TABLE_NAME] = 'zzclientes' AND [COLUMN_NAME] = 'cli_idescalafija' ";
        sSql += ") ";
        sSql += "BEGIN ";
        // Example: every existing zzclientes row gets cli_idescalafija = 1, which equals the
        // epaf_id of the one row inserted at the end of this method.
        sSql += "    ALTER TABLE zzclientes ADD cli_idescalafija INT NULL DEFAULT 1 WITH VALUES; ";
        sSql += "END ";
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
        sSql += "    WHERE [TABLE_NAME] = 'zzclientes' AND [COLUMN_NAME] = 'cli_idruta' ";
        sSql += ") ";
        sSql += "BEGIN ";
        // The default 1 equals the rut_id of the first row that GuardarSql4_09012022 inserts when
        // it creates rutasdeentrega.
        sSql += "    ALTER TABLE zzclientes ADD cli_idruta INT NULL DEFAULT 1 WITH VALUES; ";
        sSql += "END ";
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
        sSql += "    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_idrutaentrega' ";
        sSql += ") ";
        sSql += "BEGIN ";
        sSql += "    ALTER TABLE tickets ADD tic_idrutaentrega INT NULL DEFAULT 1 WITH VALUES; ";
        sSql += "END ";
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
        sSql += "    WHERE [TABLE_NAME] = 'ticketscancelados' AND [COLUMN_NAME] = 'tic_idrutaentrega' ";
        sSql += ") ";
        sSql += "BEGIN ";
        // ticketscancelados gets the same column name, type and default as tickets. Each table has
        // its own guard, so an already updated tickets table does not stop this one.
        sSql += "    ALTER TABLE ticketscancelados ADD tic_idrutaentrega INT NULL DEFAULT 1 WITH VALUES; ";
        sSql += "END ";
        // Unlike the guarded blocks, this delete and insert run on every call. Whatever rows the
        // table held are removed, and exactly one row remains, with epaf_id 1, epaf_consecutivo 1
        // and epaf_status 1. The table must already exist from GuardarSql4_24012022, or the delete
        // fails.
        sSql += "DELETE FROM zzescalasdeprecioarticulosfija; ";
        sSql += "INSERT INTO zzescalasdeprecioarticulosfija(epaf_id, epaf_consecutivo, epaf_nombre, epaf_status) VALUES (1, 1, N'-Sin Escala-', 1); ";
        sSql += ClassC.FinSql("4-31012022");
        gbool = this.ClassC.GuardarSpLocal(sSql);
        if (gbool) {
          gbool = this.ClassC.LlamarSpLocal("upsql");
        }
      }
      return gbool;
    }

    /// <summary>
    /// Adds one TINYINT setting to zzambienteventas. WITH VALUES gives every existing row 0, and
    /// new rows also get 0 when no value is supplied.
    /// </summary>
    public bool GuardarSql4_06022022() {
      bool gbool = this.ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
      if (gbool) {
        string sSql = ClassC.InicioSql("upsql");
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
        sSql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_automaticocargarpreciocliente' ";
        sSql += ") ";
        sSql += "BEGIN ";
        sSql += "    ALTER TABLE zzambienteventas ADD amb_automaticocargarpreciocliente TINYINT NULL DEFAULT 0 WITH VALUES; ";
        sSql += "END ";
        sSql += ClassC.FinSql("4-06022022");
        gbool = this.ClassC.GuardarSpLocal(sSql);
        if (gbool) {
          gbool = this.ClassC.LlamarSpLocal("upsql");
        }
      }
      return gbool;
    }

    /// <summary>
    /// Applies ticket column changes through the Speculum calls of the helper. The drop, the save
    /// and the call all use that side, under the same procedure name upsql as the local methods.
    /// </summary>
    public bool GuardarSpeculum4_10022022() {
      bool gbool = this.ClassC.BorrarSpSpeculum("DROP PROCEDURE IF EXISTS upsql;");
      if (gbool) {
        string sSql = ClassC.InicioSql("upsql");
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
        sSql += "    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_idrutaentrega' ";
        sSql += ") ";
        sSql += "BEGIN ";
        // This repeats the local tickets change with the same type and default 1, so both sides
        // end with a matching tic_idrutaentrega column.
        sSql += "    ALTER TABLE tickets ADD tic_idrutaentrega INT NULL DEFAULT 1 WITH VALUES; ";
        sSql += "END ";
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
        sSql += "    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_saldoanterior' ";
        sSql += ") ";
        sSql += "BEGIN ";
        // tic_saldoanterior and tic_cargo are NVARCHAR(14) text columns. Through WITH VALUES,
        // existing rows read '0' in both after the call.
        sSql += "    ALTER TABLE tickets ADD tic_saldoanterior NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
        sSql += "END ";
        sSql += "IF NOT EXISTS ";
        sSql += "( ";
        sSql += "    SELECT TOP 1 1 ";
        sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
        sSql += "    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_cargo' ";
        sSql += ") ";
        sSql += "BEGIN ";
        sSql += "    ALTER TABLE tickets ADD tic_cargo NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
        sSql += "END ";
        // string.Empty is passed here in place of the tag string that each local method gives
        // FinSql.
        sSql += ClassC.FinSql(string.Empty);
        gbool = this.ClassC.GuardarSpSpeculum(sSql);
        if (gbool) {
          gbool = this.ClassC.LlamarSpSpeculum("upsql");
        }
      }
      // As in the local methods, the first false from the drop, the save or the call is what the
      // method returns, and the steps after it are skipped.
      return gbool;
    }
  }
}
