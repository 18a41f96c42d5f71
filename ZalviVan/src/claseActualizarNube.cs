//Fecha: 16/01/2023
//Opcion: Actuliza la base de datos en la nube


namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        claseMireDor ClassO = new claseMireDor(1, "radixo");
        claseAssortedBase ClassAb = new claseAssortedBase();
        /// <summary>
        /// Every method below does all its database work through this one helper, in a fixed order.
        /// The Sql methods drop, build, store and call the procedure upsql. The My methods build,
        /// store and call upmy. The field is created when the class is constructed, so one instance
        /// reuses the same helper across calls.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// The constructor does nothing itself. The three field initializers above already run when
        /// an instance is built, so a caller only needs new claseActualizarNube() and then the
        /// version methods it wants.
        /// </summary>
        public claseActualizarNube() { }
        //3-16122021
        public bool GuardarSql3_16122021()
        {
            // Every GuardarSql method stores its script under the same procedure name, upsql. Each
            // one therefore drops the previous upsql first. If this drop returns false, the block
            // below is skipped entirely, nothing is stored or run, and the method returns false.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito)
            {
                // The script is the text from InicioSql("upsql"), then the T-SQL appended below,
                // then the text from FinSql with this method's tag. The two helper calls must stay
                // first and last, because everything appended between them becomes the procedure
                // body.
                string Query = ClassC.InicioSql("upsql");
                // Each column change is wrapped in IF NOT EXISTS over INFORMATION_SCHEMA.COLUMNS,
                // matched on the table and column name pair. SELECT TOP 1 1 only needs to find one
                // row. If the column is already there, its ALTER is skipped. Running upsql twice
                // therefore does not fail with a duplicate column.
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenessalidas' AND [COLUMN_NAME] = 'alm_totaliva' "; Query += ") ";
                // In SQL Server, NULL DEFAULT '0' WITH VALUES writes the default into every
                // existing row while adding the column. Without WITH VALUES, old rows would get
                // NULL. These columns are NVARCHAR(15) text, so the default is the string '0', not
                // a number.
                Query += "BEGIN "; Query += "    ALTER TABLE almacenessalidas ADD alm_totaliva NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; "; Query += "END ";
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenessalidas' AND [COLUMN_NAME] = 'alm_totalimpuesto' "; Query += ") ";
                Query += "BEGIN "; Query += "    ALTER TABLE almacenessalidas ADD alm_totalimpuesto NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; "; Query += "END ";
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenessalidas' AND [COLUMN_NAME] = 'alm_enviado' "; Query += ") ";
                // alm_enviado is TINYINT rather than text, so its default is the number 1. Through
                // WITH VALUES, every row already in almacenessalidas gets 1 when the column is
                // added.
                Query += "BEGIN "; Query += "    ALTER TABLE almacenessalidas ADD alm_enviado TINYINT NULL DEFAULT 1 WITH VALUES; "; Query += "END ";
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                // The detail tables get three columns in this script: det_idumv2 as INT with
                // default 1, and det_iva and det_impuestos as NVARCHAR(15) with default '0'.
                // Existing detail rows receive these defaults just as header rows do above.
                Query += "    WHERE [TABLE_NAME] = 'almacenessalidasdetalle' AND [COLUMN_NAME] = 'det_idumv2' "; Query += ") ";
                Query += "BEGIN "; Query += "    ALTER TABLE almacenessalidasdetalle ADD det_idumv2 INT NULL DEFAULT 1 WITH VALUES; "; Query += "END ";
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenessalidasdetalle' AND [COLUMN_NAME] = 'det_iva' "; Query += ") ";
                Query += "BEGIN "; Query += "    ALTER TABLE almacenessalidasdetalle ADD det_iva NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; "; Query += "END ";
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenessalidasdetalle' AND [COLUMN_NAME] = 'det_impuestos' "; Query += ") ";
                Query += "BEGIN "; Query += "    ALTER TABLE almacenessalidasdetalle ADD det_impuestos NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; "; Query += "END ";
                // DROP COLUMN IF EXISTS makes these two drops no-ops when the columns are already
                // gone, so a rerun does not fail here. Only almacenessalidasdetalle loses these
                // columns in this script.
                Query += "ALTER TABLE almacenessalidasdetalle DROP COLUMN IF EXISTS det_nuevaexistencia; ";
                Query += "ALTER TABLE almacenessalidasdetalle DROP COLUMN IF EXISTS det_nuevaexistencia2; ";
                // The same three header columns and three detail columns, with the same types and
                // defaults, are repeated for almacenestraspasos and its detail table. They are
                // repeated again below for almacenesentradas. Each pair has its own IF NOT EXISTS
                // guard, so one table already having a column does not stop the others from
                // getting it.
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenestraspasos' AND [COLUMN_NAME] = 'alm_totaliva' "; Query += ") ";
                Query += "BEGIN "; Query += "    ALTER TABLE almacenestraspasos ADD alm_totaliva NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; "; Query += "END ";
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenestraspasos' AND [COLUMN_NAME] = 'alm_totalimpuesto' "; Query += ") ";
                Query += "BEGIN "; Query += "    ALTER TABLE almacenestraspasos ADD alm_totalimpuesto NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; "; Query += "END ";
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenestraspasos' AND [COLUMN_NAME] = 'alm_enviado' "; Query += ") ";
                Query += "BEGIN "; Query += "    ALTER TABLE almacenestraspasos ADD alm_enviado TINYINT NULL DEFAULT 1 WITH VALUES; "; Query += "END ";
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenestraspasosdetalle' AND [COLUMN_NAME] = 'det_idumv2' "; Query += ") ";
                Query += "BEGIN "; Query += "    ALTER TABLE almacenestraspasosdetalle ADD det_idumv2 INT NULL DEFAULT 1 WITH VALUES; "; Query += "END ";
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenestraspasosdetalle' AND [COLUMN_NAME] = 'det_iva' "; Query += ") ";
                Query += "BEGIN "; Query += "    ALTER TABLE almacenestraspasosdetalle ADD det_iva NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; "; Query += "END ";
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenestraspasosdetalle' AND [COLUMN_NAME] = 'det_impuestos' "; Query += ") ";
                Query += "BEGIN "; Query += "    ALTER TABLE almacenestraspasosdetalle ADD det_impuestos NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; "; Query += "END ";
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenesentradas' AND [COLUMN_NAME] = 'alm_totaliva' "; Query += ") ";
                Query += "BEGIN "; Query += "    ALTER TABLE almacenesentradas ADD alm_totaliva NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; "; Query += "END ";
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenesentradas' AND [COLUMN_NAME] = 'alm_totalimpuesto' "; Query += ") ";
                Query += "BEGIN "; Query += "    ALTER TABLE almacenesentradas ADD alm_totalimpuesto NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; "; Query += "END ";
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenesentradas' AND [COLUMN_NAME] = 'alm_enviado' "; Query += ") ";
                Query += "BEGIN "; Query += "    ALTER TABLE almacenesentradas ADD alm_enviado TINYINT NULL DEFAULT 1 WITH VALUES; "; Query += "END ";
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenesentradasdetalle' AND [COLUMN_NAME] = 'det_idumv2' "; Query += ") ";
                Query += "BEGIN "; Query += "    ALTER TABLE almacenesentradasdetalle ADD det_idumv2 INT NULL DEFAULT 1 WITH VALUES; "; Query += "END ";
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenesentradasdetalle' AND [COLUMN_NAME] = 'det_iva' "; Query += ") ";
                Query += "BEGIN "; Query += "    ALTER TABLE almacenesentradasdetalle ADD det_iva NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; "; Query += "END ";
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenesentradasdetalle' AND [COLUMN_NAME] = 'det_impuestos' "; Query += ") ";
                Query += "BEGIN "; Query += "    ALTER TABLE almacenesentradasdetalle ADD det_impuestos NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; "; Query += "END ";
                // Whole tables are guarded through INFORMATION_SCHEMA.TABLES. The index is created
                // inside the same BEGIN/END as its table, so it is only built when the table is
                // new. On a rerun, both statements are skipped, and there is no duplicate index
                // name.
                Query += "IF NOT EXISTS ";
                Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.TABLES ";
                Query += "    WHERE[TABLE_NAME] = 'almacenesajustes' "; Query += ") ";
                Query += "BEGIN ";
                Query += "    CREATE TABLE almacenesajustes "; Query += "    ( ";
                // almaju_id is an IDENTITY primary key, so SQL Server assigns it. The nonclustered
                // index is on the pair (almaju_idsucursal, almaju_fecha), in that order, so it
                // serves lookups by that first column alone or by both columns together.
                Query += "        almaju_id INT IDENTITY PRIMARY KEY, "; Query += "        almaju_idlocal INT, ";
                Query += "        almaju_idproveedor INT, "; Query += "        almaju_idsucursal INT, ";
                Query += "        almaju_idterminal INT, "; Query += "        almaju_idalmacen INT, ";
                Query += "        almaju_idempleado INT, "; Query += "        almaju_fecha DATETIME, ";
                Query += "        almaju_tipoajuste NVARCHAR(30), "; Query += "        almaju_serie NVARCHAR(50), ";
                Query += "        almaju_folio NVARCHAR(50), "; Query += "        almaju_fechadoc DATETIME, ";
                Query += "        almaju_idmoneda INT, "; Query += "        almaju_comentarios NVARCHAR(MAX), ";
                Query += "        almaju_inventariado TINYINT "; Query += "    ); ";
                Query += "    CREATE NONCLUSTERED INDEX almaju_idsucursal ON almacenesajustes(almaju_idsucursal,almaju_fecha); "; Query += "END ";
                Query += "IF NOT EXISTS ";
                Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.TABLES ";
                Query += "    WHERE[TABLE_NAME] = 'almacenesajustesdetalle' "; Query += ") ";
                Query += "BEGIN ";
                Query += "    CREATE TABLE almacenesajustesdetalle "; Query += "    ( ";
                // This detail table declares no primary key. Its rows are found through
                // det_idajuste, which gets its own nonclustered index below. The quantity columns
                // are DECIMAL(13,3): up to 10 digits before the point and 3 after, for example
                // 1234567890.123.
                Query += "        det_idajuste INT, "; Query += "        det_idtemp INT, ";
                Query += "        det_idarticulo INT, "; Query += "        det_codigo NVARCHAR(100), ";
                Query += "        det_cantidad DECIMAL(13,3), "; Query += "        det_cantidad2 DECIMAL(13,3), ";
                Query += "        det_nuevacantidad DECIMAL(13,3), "; Query += "        det_nuevacantidad2 DECIMAL(13,3), ";
                Query += "        det_idumv INT, "; Query += "        det_idumv2 INT "; Query += "    ); ";
                Query += "    CREATE NONCLUSTERED INDEX det_idajuste ON almacenesajustesdetalle(det_idajuste); "; Query += "END ";
                // The closing text is passed the tag "3-16122021", the same string as this
                // method's name suffix. Each method passes its own tag, and the matching My method
                // passes the same tag to FinMy.
                Query += ClassC.FinSql("3-16122021");
                // The procedure is only run if storing it returned true. exito always holds the
                // result of the last step tried. For example, if the drop and the store succeed
                // but the call fails, the method returns false. If the store fails, the call is
                // never attempted.
                exito = ClassC.GuardarSpNube(Query);
                if (exito) { exito = ClassC.LlamarSpNube("upsql"); }
            }
            // True means the drop, the store and the call all returned true. Any earlier false
            // falls through to here unchanged.
            return exito;
        }
        public bool GuardarMy3_16122021()
        {
            // Unlike the Sql methods, this one makes no BorrarSpNube call. It goes straight from
            // InicioMy("upmy") to storing and calling. The body is plain MySQL-style statements
            // placed between InicioMy and FinMy.
            string Query = ClassC.InicioMy("upmy");
            // ADD COLUMN IF NOT EXISTS lets a rerun skip columns that are already present. Each
            // AFTER clause needs its anchor column to exist. alm_totalimpuesto is placed AFTER
            // alm_totaliva, so the line above must run first, and that order must be kept.
            Query += "ALTER TABLE almacenessalidas ADD COLUMN IF NOT EXISTS alm_totaliva VARCHAR(15) AFTER alm_totalcosto; ";
            Query += "ALTER TABLE almacenessalidas ADD COLUMN IF NOT EXISTS alm_totalimpuesto VARCHAR(15) AFTER alm_totaliva; ";
            Query += "ALTER TABLE almacenessalidas ADD COLUMN IF NOT EXISTS alm_enviado TINYINT AFTER alm_comentarios; ";
            // MySQL adds these columns with no default, so this UPDATE backfills every existing
            // row. It runs on each call, but only fills values in these three columns that are
            // still NULL.
            Query += "UPDATE almacenessalidas SET alm_totaliva = IFNULL(alm_totaliva, '0'), alm_totalimpuesto = IFNULL(alm_totalimpuesto, '0'), alm_enviado = IFNULL(alm_enviado, 1); ";
            // The detail columns are added with no default here. The UPDATE after each group of
            // ALTERs fills the NULLs, giving det_idumv2 1 and the text columns '0', which match
            // the defaults used in the SQL Server script.
            Query += "ALTER TABLE almacenessalidasdetalle ADD COLUMN IF NOT EXISTS det_idumv2 INT AFTER det_idumv; ";
            Query += "ALTER TABLE almacenessalidasdetalle ADD COLUMN IF NOT EXISTS det_iva VARCHAR(15) AFTER det_costo; ";
            Query += "ALTER TABLE almacenessalidasdetalle ADD COLUMN IF NOT EXISTS det_impuestos VARCHAR(15) AFTER det_iva; ";
            Query += "UPDATE almacenessalidasdetalle SET det_idumv2 = IFNULL(det_idumv2, 1), det_iva = IFNULL(det_iva, '0'), det_impuestos = IFNULL(det_impuestos, '0'); ";
            Query += "ALTER TABLE almacenestraspasos ADD COLUMN IF NOT EXISTS alm_totaliva VARCHAR(15) AFTER alm_totalcosto; ";
            Query += "ALTER TABLE almacenestraspasos ADD COLUMN IF NOT EXISTS alm_totalimpuesto VARCHAR(15) AFTER alm_totaliva; ";
            Query += "ALTER TABLE almacenestraspasos ADD COLUMN IF NOT EXISTS alm_enviado TINYINT AFTER alm_comentarios; ";
            Query += "UPDATE almacenestraspasos SET alm_totaliva = IFNULL(alm_totaliva, '0'), alm_totalimpuesto = IFNULL(alm_totalimpuesto, '0'), alm_enviado = IFNULL(alm_enviado, 1); ";
            Query += "ALTER TABLE almacenestraspasosdetalle ADD COLUMN IF NOT EXISTS det_idumv2 INT AFTER det_idumv; ";
            Query += "ALTER TABLE almacenestraspasosdetalle ADD COLUMN IF NOT EXISTS det_iva VARCHAR(15) AFTER det_costo; ";
            Query += "ALTER TABLE almacenestraspasosdetalle ADD COLUMN IF NOT EXISTS det_impuestos VARCHAR(15) AFTER det_iva; ";
            Query += "UPDATE almacenestraspasosdetalle SET det_idumv2 = IFNULL(det_idumv2, 1), det_iva = IFNULL(det_iva, '0'), det_impuestos = IFNULL(det_impuestos, '0'); ";
            Query += "ALTER TABLE almacenesentradas ADD COLUMN IF NOT EXISTS alm_totaliva VARCHAR(15) AFTER alm_totalcosto; ";
            Query += "ALTER TABLE almacenesentradas ADD COLUMN IF NOT EXISTS alm_totalimpuesto VARCHAR(15) AFTER alm_totaliva; ";
            Query += "ALTER TABLE almacenesentradas ADD COLUMN IF NOT EXISTS alm_enviado TINYINT AFTER alm_comentarios; ";
            Query += "UPDATE almacenesentradas SET alm_totaliva = IFNULL(alm_totaliva, '0'), alm_totalimpuesto = IFNULL(alm_totalimpuesto, '0'), alm_enviado = IFNULL(alm_enviado, 1); ";
            Query += "ALTER TABLE almacenesentradasdetalle ADD COLUMN IF NOT EXISTS det_idumv2 INT AFTER det_idumv; ";
            // In almacenesentradasdetalle on this side, det_iva and det_impuestos are
            // DECIMAL(16,6) rather than VARCHAR(15): up to 10 digits before the point and 6 after.
            // For that reason, the UPDATE below backfills the number 0 instead of the string '0'.
            Query += "ALTER TABLE almacenesentradasdetalle ADD COLUMN IF NOT EXISTS det_iva DECIMAL(16,6) AFTER det_costo; ";
            Query += "ALTER TABLE almacenesentradasdetalle ADD COLUMN IF NOT EXISTS det_impuestos DECIMAL(16,6) AFTER det_iva; ";
            Query += "UPDATE almacenesentradasdetalle SET det_idumv2 = IFNULL(det_idumv2, 1), det_iva = IFNULL(det_iva, 0), det_impuestos = IFNULL(det_impuestos, 0); ";
            // CREATE TABLE IF NOT EXISTS skips the whole statement when the table exists. The
            // index is declared inline as KEY almaju_idsucursal(almaju_idsucursal, almaju_fecha),
            // so it is created with the table and skipped along with it on a rerun.
            Query += "CREATE TABLE IF NOT EXISTS almacenesajustes ";
            Query += "( ";
            Query += "    almaju_id INT AUTO_INCREMENT PRIMARY KEY, ";
            Query += "    almaju_idlocal INT, ";
            Query += "    almaju_idproveedor INT, ";
            Query += "    almaju_idsucursal INT, ";
            Query += "    almaju_idterminal INT, ";
            Query += "    almaju_idalmacen INT, ";
            Query += "    almaju_idempleado INT, ";
            Query += "    almaju_fecha DATETIME, ";
            Query += "    almaju_tipoajuste VARCHAR(30), ";
            Query += "    almaju_serie VARCHAR(50), ";
            Query += "    almaju_folio VARCHAR(50), ";
            Query += "    almaju_fechadoc DATETIME, ";
            Query += "    almaju_idmoneda INT, ";
            Query += "    almaju_comentarios TEXT, ";
            Query += "    almaju_inventariado TINYINT, ";
            Query += "    KEY almaju_idsucursal(almaju_idsucursal, almaju_fecha) ";
            Query += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";
            // This detail table is created without det_codigoingresado. That column is only added
            // later, in GuardarMy3_27122021, which places it AFTER det_codigo. So this method has
            // to have run before that one.
            Query += "CREATE TABLE IF NOT EXISTS almacenesajustesdetalle ";
            Query += "( ";
            Query += "    det_idajuste INT, ";
            Query += "    det_idtemp INT, ";
            Query += "    det_idarticulo INT, ";
            Query += "    det_codigo VARCHAR(100), ";
            Query += "    det_cantidad DECIMAL(13, 3), ";
            Query += "    det_cantidad2 DECIMAL(13, 3), ";
            Query += "    det_nuevacantidad DECIMAL(13,3), ";
            Query += "    det_nuevacantidad2 DECIMAL(13,3), ";
            Query += "    det_idumv INT, ";
            Query += "    det_idumv2 INT, ";
            Query += "    KEY det_idajuste(det_idajuste) ";
            Query += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";
            // The tag here matches the one passed to FinSql in GuardarSql3_16122021, so both
            // database scripts close with the same version string.
            Query += ClassC.FinMy("3-16122021");
            // This follows the same chain as the Sql side, minus the drop. The call to upmy only
            // happens if the store returned true, and the result of the last step tried is
            // returned.
            bool exito = ClassC.GuardarSpNubeMy(Query);
            if (exito) { exito = ClassC.LlamarSpNubeMy("upmy"); }
            return exito;
        }
        //3-27122021
        public bool GuardarSql3_27122021()
        {
            // This follows the same drop, build, store and call flow as GuardarSql3_16122021, with
            // a body of one guarded column addition.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito)
            {
                string Query = ClassC.InicioSql("upsql");
                Query += "IF NOT EXISTS "; Query += "( ";
                Query += "    SELECT TOP 1 1 "; Query += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Query += "    WHERE [TABLE_NAME] = 'almacenesajustesdetalle' AND [COLUMN_NAME] = 'det_codigoingresado' "; Query += ") ";
                // With DEFAULT '' WITH VALUES, rows already in almacenesajustesdetalle get the
                // default when the column is added, not NULL. The IF NOT EXISTS guard keeps a
                // rerun from adding it twice.
                Query += "BEGIN "; Query += "    ALTER TABLE almacenesajustesdetalle ADD det_codigoingresado NVARCHAR(100) NULL DEFAULT '' WITH VALUES; "; Query += "END ";
                Query += ClassC.FinSql("3-27122021");
                exito = ClassC.GuardarSpNube(Query);
                if (exito) { exito = ClassC.LlamarSpNube("upsql"); }
            }
            return exito;
        }
        public bool GuardarMy3_27122021()
        {
            string Query = ClassC.InicioMy("upmy");
            // The AFTER det_codigo clause needs det_codigo to exist. That column comes from the
            // almacenesajustesdetalle table created in GuardarMy3_16122021.
            Query += "ALTER TABLE almacenesajustesdetalle ADD COLUMN IF NOT EXISTS det_codigoingresado VARCHAR(100) AFTER det_codigo; ";
            // This UPDATE sets det_codigoingresado to '' only on rows where it is still NULL.
            Query += "UPDATE almacenesajustesdetalle SET det_codigoingresado = '' WHERE det_codigoingresado IS NULL; ";
            Query += ClassC.FinMy("3-27122021");
            bool exito = ClassC.GuardarSpNubeMy(Query);
            if (exito) { exito = ClassC.LlamarSpNubeMy("upmy"); }
            return exito;
        }
        //3-30122021
        public bool GuardarSql3_30122021()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito)
            {
                // Nothing is appended between the opening and closing text here. The stored upsql
                // body is therefore only what InicioSql and FinSql return for tag "3-30122021". It
                // is still dropped, stored and called like any other version.
                string Query = ClassC.InicioSql("upsql");
                Query += ClassC.FinSql("3-30122021");
                exito = ClassC.GuardarSpNube(Query);
                if (exito) { exito = ClassC.LlamarSpNube("upsql"); }
            }
            return exito;
        }
        public bool GuardarMy3_30122021()
        {
            // The upmy body is likewise only the text from InicioMy and FinMy for tag
            // "3-30122021". Storing and calling it follow the same chain as the other My methods.
            string Query = ClassC.InicioMy("upmy");
            Query += ClassC.FinMy("3-30122021");
            bool exito = ClassC.GuardarSpNubeMy(Query);
            if (exito) { exito = ClassC.LlamarSpNubeMy("upmy"); }
            return exito;
        }
        //4-02012022
        public bool GuardarSql4_02012022()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito)
            {
                // This version also has an empty body, with tag "4-02012022". Only the opening and
                // closing text reach upsql.
                string Query = ClassC.InicioSql("upsql");
                Query += ClassC.FinSql("4-02012022");
                exito = ClassC.GuardarSpNube(Query);
                if (exito) { exito = ClassC.LlamarSpNube("upsql"); }
            }
            return exito;
        }
        public bool GuardarMy4_02012022()
        {
            // This is the MySQL counterpart with the same empty body and the same tag,
            // "4-02012022".
            string Query = ClassC.InicioMy("upmy");
            Query += ClassC.FinMy("4-02012022");
            bool exito = ClassC.GuardarSpNubeMy(Query);
            if (exito) { exito = ClassC.LlamarSpNubeMy("upmy"); }
            return exito;
        }
        //4-09012022
        public bool GuardarSql4_09012022()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito)
            {
                string Query = ClassC.InicioSql("upsql");
                // The ten seed rows are inserted inside the same BEGIN/END that creates
                // rutasdeentrega. They are therefore written only on the run that creates the
                // table, and a rerun neither recreates the table nor adds the seeds again.
                Query += "IF NOT EXISTS ";
                Query += "( ";
                Query += "    SELECT TOP 1 1 ";
                Query += "    FROM INFORMATION_SCHEMA.TABLES ";
                Query += "    WHERE[TABLE_NAME] = 'rutasdeentrega' ";
                Query += ") ";
                Query += "BEGIN ";
                Query += "CREATE TABLE rutasdeentrega ";
                Query += "( ";
                // rut_id is IDENTITY, and the INSERT below does not list it, so SQL Server assigns
                // the ids. On a freshly created table, those are the values 1 through 10 in insert
                // order.
                Query += "    rut_id INT IDENTITY PRIMARY KEY, ";
                Query += "    rut_consecutivo BIGINT, ";
                Query += "    rut_nombre NVARCHAR(300), ";
                Query += "    rut_observaciones NVARCHAR(MAX), ";
                Query += "    rut_a INT, ";
                Query += "    rut_r INT, ";
                Query += "    rut_g INT, ";
                Query += "    rut_b INT, ";
                Query += "    rut_status TINYINT ";
                Query += "); ";
                Query += "    CREATE NONCLUSTERED INDEX rut_consecutivo ON rutasdeentrega(rut_consecutivo);  ";
                // This is one multi-row INSERT. Each of the ten rows has rut_consecutivo 0, an
                // empty N'' rut_observaciones, 255 in rut_a, rut_r, rut_g and rut_b, and
                // rut_status 1. Only rut_nombre differs, from 'RUTA 1' to 'RUTA 10'.
                Query += "    INSERT INTO rutasdeentrega(rut_consecutivo, rut_nombre, rut_observaciones, rut_a, rut_r, rut_g, rut_b, rut_status) VALUES ";
                Query += "    (0, N'RUTA 1',N'',255,255,255,255,1), ";
                Query += "    (0, N'RUTA 2',N'',255,255,255,255,1), ";
                Query += "    (0, N'RUTA 3',N'',255,255,255,255,1), ";
                Query += "    (0, N'RUTA 4',N'',255,255,255,255,1), ";
                Query += "    (0, N'RUTA 5',N'',255,255,255,255,1), ";
                Query += "    (0, N'RUTA 6',N'',255,255,255,255,1), ";
                Query += "    (0, N'RUTA 7',N'',255,255,255,255,1), ";
                Query += "    (0, N'RUTA 8',N'',255,255,255,255,1), ";
                Query += "    (0, N'RUTA 9',N'',255,255,255,255,1), ";
                Query += "    (0, N'RUTA 10',N'',255,255,255,255,1); ";
                Query += "END ";
                // The two indexes on pedidospendientes, one on pedp_idruta and one on pedp_fecha,
                // sit inside the table's creation block, so they are only created with the table.
                // pedp_idruta is an INT column only; no foreign key to rutasdeentrega is declared.
                Query += "IF NOT EXISTS ";
                Query += "( ";
                Query += "    SELECT TOP 1 1 ";
                Query += "    FROM INFORMATION_SCHEMA.TABLES ";
                Query += "    WHERE[TABLE_NAME] = 'pedidospendientes' ";
                Query += ") ";
                Query += "BEGIN ";
                Query += "CREATE TABLE pedidospendientes ";
                Query += "( ";
                Query += "    pedp_id INT IDENTITY PRIMARY KEY, ";
                Query += "    pedp_idsucursal INT, ";
                Query += "    pedp_idcliente INT, ";
                Query += "    pedp_idvendedor INT, ";
                Query += "    pedp_idruta INT, ";
                Query += "    pedp_fecha DATETIME, ";
                Query += "    pedp_observaciones NVARCHAR(MAX), ";
                Query += "    pedp_status TINYINT ";
                Query += "); ";
                Query += "    CREATE NONCLUSTERED INDEX pedp_idruta ON pedidospendientes(pedp_idruta); ";
                Query += "    CREATE NONCLUSTERED INDEX pedp_fecha ON pedidospendientes(pedp_fecha); ";
                Query += "END ";
                // The detail table has no primary key. Its rows are reached through the
                // ppd_idpedido index. ppd_cantidad is DECIMAL(13,3), the same quantity scale used
                // in almacenesajustesdetalle.
                Query += "IF NOT EXISTS ";
                Query += "( ";
                Query += "    SELECT TOP 1 1 ";
                Query += "    FROM INFORMATION_SCHEMA.TABLES ";
                Query += "    WHERE[TABLE_NAME] = 'pedidospendientesdetalle' ";
                Query += ") ";
                Query += "BEGIN ";
                Query += "CREATE TABLE pedidospendientesdetalle ";
                Query += "( ";
                Query += "    ppd_idpedido INT, ";
                Query += "    ppd_idarticulo INT, ";
                Query += "    ppd_cantidad DECIMAL(13, 3), ";
                Query += "    ppd_observaciones NVARCHAR(MAX) ";
                Query += "); ";
                Query += "    CREATE NONCLUSTERED INDEX ppd_idpedido ON pedidospendientesdetalle(ppd_idpedido); ";
                Query += "END ";
                // The closing tag "4-09012022" is shared with GuardarMy4_09012022.
                Query += ClassC.FinSql("4-09012022");
                exito = ClassC.GuardarSpNube(Query);
                if (exito) { exito = ClassC.LlamarSpNube("upsql"); }
            }
            return exito;
        }
        public bool GuardarMy4_09012022()
        {
            // Unlike the SQL Server script, the MySQL seeding does not depend on the table having
            // just been created. The ten inserts below run on every call.
            string Query = ClassC.InicioMy("upmy");
            Query += "CREATE TABLE IF NOT EXISTS rutasdeentrega ";
            Query += "( ";
            Query += "    rut_id INT AUTO_INCREMENT PRIMARY KEY, ";
            Query += "    rut_consecutivo BIGINT, ";
            Query += "    rut_nombre VARCHAR(300), ";
            Query += "    rut_observaciones TEXT, ";
            Query += "    rut_a INT, ";
            Query += "    rut_r INT, ";
            Query += "    rut_g INT, ";
            Query += "    rut_b INT, ";
            Query += "    rut_status TINYINT, ";
            Query += "    KEY rut_consecutivo(rut_consecutivo) ";
            Query += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";
            // Each seed row sets rut_id explicitly, 1 to 10. INSERT IGNORE skips a seed row whose
            // rut_id is already there, so a rerun does not fail on the primary key.
            Query += "INSERT IGNORE INTO rutasdeentrega(rut_id, rut_consecutivo, rut_nombre, rut_observaciones, rut_a, rut_r, rut_g, rut_b, rut_status) VALUES(1, 0, 'RUTA 1', '', 255, 255, 255, 255, 1); ";
            Query += "INSERT IGNORE INTO rutasdeentrega(rut_id, rut_consecutivo, rut_nombre, rut_observaciones, rut_a, rut_r, rut_g, rut_b, rut_status) VALUES(2, 0, 'RUTA 2', '', 255, 255, 255, 255, 1); ";
            Query += "INSERT IGNORE INTO rutasdeentrega(rut_id, rut_consecutivo, rut_nombre, rut_observaciones, rut_a, rut_r, rut_g, rut_b, rut_status) VALUES(3, 0, 'RUTA 3', '', 255, 255, 255, 255, 1); ";
            Query += "INSERT IGNORE INTO rutasdeentrega(rut_id, rut_consecutivo, rut_nombre, rut_observaciones, rut_a, rut_r, rut_g, rut_b, rut_status) VALUES(4, 0, 'RUTA 4', '', 255, 255, 255, 255, 1); ";
            Query += "INSERT IGNORE INTO rutasdeentrega(rut_id, rut_consecutivo, rut_nombre, rut_observaciones, rut_a, rut_r, rut_g, rut_b, rut_status) VALUES(5, 0, 'RUTA 5', '', 255, 255, 255, 255, 1); ";
            Query += "INSERT IGNORE INTO rutasdeentrega(rut_id, rut_consecutivo, rut_nombre, rut_observaciones, rut_a, rut_r, rut_g, rut_b, rut_status) VALUES(6, 0, 'RUTA 6', '', 255, 255, 255, 255, 1); ";
            Query += "INSERT IGNORE INTO rutasdeentrega(rut_id, rut_consecutivo, rut_nombre, rut_observaciones, rut_a, rut_r, rut_g, rut_b, rut_status) VALUES(7, 0, 'RUTA 7', '', 255, 255, 255, 255, 1); ";
            Query += "INSERT IGNORE INTO rutasdeentrega(rut_id, rut_consecutivo, rut_nombre, rut_observaciones, rut_a, rut_r, rut_g, rut_b, rut_status) VALUES(8, 0, 'RUTA 8', '', 255, 255, 255, 255, 1); ";
            Query += "INSERT IGNORE INTO rutasdeentrega(rut_id, rut_consecutivo, rut_nombre, rut_observaciones, rut_a, rut_r, rut_g, rut_b, rut_status) VALUES(9, 0, 'RUTA 9', '', 255, 255, 255, 255, 1); ";
            Query += "INSERT IGNORE INTO rutasdeentrega(rut_id, rut_consecutivo, rut_nombre, rut_observaciones, rut_a, rut_r, rut_g, rut_b, rut_status) VALUES(10, 0, 'RUTA 10', '', 255, 255, 255, 255, 1); ";
            // On the MySQL side, the seeds are checked row by row. For example, if the row with
            // rut_id 3 was deleted, the next call inserts RUTA 3 again with rut_id 3. The SQL
            // Server script never re-inserts a seed once rutasdeentrega exists.
            Query += "CREATE TABLE IF NOT EXISTS pedidospendientes ";
            Query += "( ";
            Query += "    pedp_id INT AUTO_INCREMENT PRIMARY KEY, ";
            Query += "    pedp_idsucursal INT, ";
            Query += "    pedp_idcliente INT, ";
            Query += "    pedp_idvendedor INT, ";
            Query += "    pedp_idruta INT, ";
            Query += "    pedp_fecha DATETIME, ";
            Query += "    pedp_observaciones TEXT, ";
            Query += "    pedp_status TINYINT, ";
            // The two indexes are declared inline as KEY clauses, so they exist exactly when the
            // table does. CREATE TABLE IF NOT EXISTS skips them together with the table on a
            // rerun.
            Query += "    KEY pedp_idruta(pedp_idruta), ";
            Query += "    KEY pedp_fecha(pedp_fecha) ";
            Query += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";
            // This is the MySQL form of pedidospendientesdetalle: TEXT instead of NVARCHAR(MAX),
            // and the ppd_idpedido index declared inline rather than with a separate CREATE INDEX.
            Query += "CREATE TABLE IF NOT EXISTS pedidospendientesdetalle ";
            Query += "( ";
            Query += "    ppd_idpedido INT, ";
            Query += "    ppd_idarticulo INT, ";
            Query += "    ppd_cantidad DECIMAL(13, 3), ";
            Query += "    ppd_observaciones TEXT, ";
            Query += "    KEY ppd_idpedido(ppd_idpedido) ";
            Query += ") ENGINE = INNODB DEFAULT CHARSET = utf8; ";
            // The FinMy tag "4-09012022" matches the one passed to FinSql in GuardarSql4_09012022.
            Query += ClassC.FinMy("4-09012022");
            // The call to upmy only runs if storing returned true. Otherwise, false is returned
            // without calling.
            bool exito = ClassC.GuardarSpNubeMy(Query);
            if (exito) { exito = ClassC.LlamarSpNubeMy("upmy"); }
            return exito;
        }
    }
}
