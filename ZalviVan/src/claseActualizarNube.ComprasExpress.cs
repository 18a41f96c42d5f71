/*
 * Builds and runs database schema updates, one method per update, in pairs for two SQL dialects:
 * the GuardarSql methods write SQL Server (T-SQL) text and the GuardarMy methods write MySQL-style
 * text for the same tables and columns. Each method builds its script in a local string. The
 * script starts with ClassC.InicioSql or InicioMy, continues with drop, create and alter
 * statements, and ends with FinSql or FinMy and a tag. The finished text goes to GuardarSpNube or
 * GuardarSpNubeMy, and the matching Llamar call runs only if that save returns true. No state is
 * shared between methods, and nothing here makes one update run before another.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {

        /// <summary>
        /// Recreates comprasexpress, comprashistorialexpress and articulosgrupos, then adds new
        /// columns to comprasdetalle and ambienteventas. It returns false from the first step that
        /// fails: the drop call, the save or the call.
        /// </summary>
        public Boolean GuardarSql5_12112023()
        {
            // The drop text and the later LlamarSpNube call both name upsql. When this returns
            // false, no script is built and the method returns false without saving or calling
            // anything.
            var exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                // The script text begins with whatever InicioSql returns for upsql; every
                // statement below is appended after it.
                var vSql = ClassC.InicioSql("upsql");

                // T-SQL here uses an INFORMATION_SCHEMA existence check around DROP TABLE. The
                // lookup matches on table name only, in any schema. When the table exists, it and
                // all its rows are dropped, so every run leaves comprasexpress empty.
                vSql += "IF EXISTS ";
                vSql += "( ";
                vSql += "    SELECT TOP 1 1 ";
                vSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                vSql += "    WHERE[TABLE_NAME] = 'comprasexpress' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "DROP TABLE comprasexpress; ";
                vSql += "END " + Environment.NewLine;
                // No column has a key or uniqueness constraint, so duplicate cxp_id values are
                // accepted. Each DECIMAL(12,2) column holds up to 10 integer digits and 2
                // decimals, for example 9999999999.99.
                vSql += "CREATE TABLE comprasexpress ";
                vSql += "( ";
                vSql += "    cxp_id INT, ";
                vSql += "    cxp_serie NVARCHAR(50), ";
                vSql += "    cxp_folio NVARCHAR(50), ";
                vSql += "    cxp_idproveedor INT, ";
                vSql += "    cxp_idsucursal INT, ";
                vSql += "    cxp_idusuario INT, ";
                vSql += "    cxp_fecha DATE, ";
                vSql += "    cxp_fechavencimiento DATE, ";
                vSql += "    cxp_vencido TINYINT, ";
                vSql += "    cxp_diasvencidos INT, ";
                vSql += "    cxp_credito TINYINT, ";
                vSql += "    cxp_subtotal DECIMAL(12,2), ";
                vSql += "    cxp_descuento DECIMAL(12,2), ";
                vSql += "    cxp_iva DECIMAL(12,2), ";
                vSql += "    cxp_impuestos DECIMAL(12,2), ";
                vSql += "    cxp_totalcargos DECIMAL(12,2), ";
                vSql += "    cxp_abonos DECIMAL(12,2), ";
                vSql += "    cxp_saldo DECIMAL(12,2), ";
                vSql += "    cxp_idmoneda INT, ";
                vSql += "    cxp_tipocambio NVARCHAR(50), ";
                vSql += "    cxp_observaciones NVARCHAR(MAX), ";
                vSql += "    cxp_esfactura TINYINT ";
                vSql += "); ";
                // These indexes are nonclustered and not unique. Because no clustered index is
                // created, the table is stored as a heap. Each index takes the same name as the
                // column it covers.
                vSql += "CREATE NONCLUSTERED INDEX cxp_id ON comprasexpress(cxp_id); " + Environment.NewLine;
                vSql += "CREATE NONCLUSTERED INDEX cxp_folio ON comprasexpress(cxp_folio); " + Environment.NewLine;
                vSql += "CREATE NONCLUSTERED INDEX cxp_fecha ON comprasexpress(cxp_fecha); " + Environment.NewLine;

                // This uses the same drop-and-recreate pattern as comprasexpress, so existing
                // comprashistorialexpress rows are discarded on each run.
                vSql += "IF EXISTS ";
                vSql += "( ";
                vSql += "    SELECT TOP 1 1 ";
                vSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                vSql += "    WHERE[TABLE_NAME] = 'comprashistorialexpress' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "DROP TABLE comprashistorialexpress; ";
                vSql += "END " + Environment.NewLine;
                // cxph_tipocambio is NVARCHAR(14) here, while cxp_tipocambio in comprasexpress is
                // NVARCHAR(50). A value longer than 14 characters cannot be stored in this column.
                vSql += "CREATE TABLE comprashistorialexpress ";
                vSql += "( ";
                vSql += "    cxph_idcompra INT, ";
                vSql += "    cxph_idtemp INT, ";
                vSql += "    cxph_fecha DATETIME, ";
                vSql += "    cxph_referencia NVARCHAR(300), ";
                vSql += "    cxph_cargo DECIMAL(12,2), ";
                vSql += "    cxph_abono DECIMAL(12,2), ";
                vSql += "    cxph_saldo DECIMAL(12,2), ";
                vSql += "    cxph_idformapago INT, ";
                vSql += "    cxph_comentarios NVARCHAR(50), ";
                vSql += "    cxph_idmoneda INT, ";
                vSql += "    cxph_tipocambio NVARCHAR(14), ";
                vSql += "    cxph_idusuario INT ";
                vSql += "); ";
                vSql += "CREATE NONCLUSTERED INDEX cxph_idcompra ON comprashistorialexpress(cxph_idcompra); " + Environment.NewLine;

                // articulosgrupos is also dropped and recreated empty. gru_cantidad is stored as
                // text, NVARCHAR(14), not as a number.
                vSql += "IF EXISTS ";
                vSql += "( ";
                vSql += "    SELECT TOP 1 1 ";
                vSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                vSql += "    WHERE[TABLE_NAME] = 'articulosgrupos' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "DROP TABLE articulosgrupos; ";
                vSql += "END " + Environment.NewLine;
                vSql += "CREATE TABLE articulosgrupos ";
                vSql += "( ";
                vSql += "    gru_idartpadre INT, ";
                vSql += "    gru_idarticulo INT, ";
                vSql += "    gru_cantidad NVARCHAR(14), ";
                vSql += "    gru_status TINYINT ";
                vSql += "); ";
                vSql += "CREATE NONCLUSTERED INDEX gru_idartpadre ON articulosgrupos(gru_idartpadre); " + Environment.NewLine;

                // Only cxpd_factor1 is checked. If it already exists, none of the four ALTERs in
                // the block run, even if cxpd_factor2 through cxpd_factor4 are absent.
                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'comprasdetalle' AND [COLUMN_NAME] = 'cxpd_factor1' ";
                vSql += ") ";
                vSql += "BEGIN ";
                // With WITH VALUES, existing rows receive the default instead of NULL. For
                // example, a comprasdetalle table with 3 rows ends with cxpd_factor1 = '1' in all
                // 3. Rows inserted later also get '1' when they give no value.
                vSql += "    ALTER TABLE comprasdetalle ADD cxpd_factor1 NVARCHAR(15) NULL DEFAULT '1' WITH VALUES; ";
                vSql += "    ALTER TABLE comprasdetalle ADD cxpd_factor2 NVARCHAR(15) NULL DEFAULT '1' WITH VALUES; ";
                vSql += "    ALTER TABLE comprasdetalle ADD cxpd_factor3 NVARCHAR(15) NULL DEFAULT '1' WITH VALUES; ";
                vSql += "    ALTER TABLE comprasdetalle ADD cxpd_factor4 NVARCHAR(15) NULL DEFAULT '1' WITH VALUES; ";
                vSql += "END " + Environment.NewLine;

                // The column is added only when it is absent, so a second run leaves the stored
                // values alone. This differs from the MySQL side, which overwrites them on every
                // run.
                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_imprimirpreguntarfacturas' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "    ALTER TABLE ambienteventas ADD amb_imprimirpreguntarfacturas TINYINT NULL DEFAULT 1 WITH VALUES; ";
                vSql += "END " + Environment.NewLine;

                // FinSql is appended last, after every schema statement, and receives the same tag
                // string used in this method's name.
                vSql += ClassC.FinSql("5-12112023");

                // The call runs only after the save succeeds. A failed save returns false without
                // running upsql.
                exito = ClassC.GuardarSpNube(vSql);
                if (exito) { exito = ClassC.LlamarSpNube("upsql"); }
            }
            return exito;
        }

        /// <summary>
        /// This is the MySQL-style counterpart of GuardarSql5_12112023 and has no preliminary drop
        /// step. Its result is the save result, or the call result when the save succeeds.
        /// </summary>
        public Boolean GuardarMy5_12112023()
        {
            var vSql = ClassC.InicioMy("upmy");

            // Because the table is dropped just before it, the IF NOT EXISTS in the next CREATE
            // always finds no table, so the table is always recreated empty.
            vSql += "DROP TABLE IF EXISTS comprasexpress; " + Environment.NewLine;
            vSql += "CREATE TABLE IF NOT EXISTS comprasexpress ";
            vSql += "( ";
            vSql += "    cxp_id INT, ";
            vSql += "    cxp_serie VARCHAR(50), ";
            vSql += "    cxp_folio VARCHAR(50), ";
            vSql += "    cxp_idproveedor INT, ";
            vSql += "    cxp_idsucursal INT, ";
            vSql += "    cxp_idusuario INT, ";
            vSql += "    cxp_fecha DATE, ";
            vSql += "    cxp_fechavencimiento DATE, ";
            vSql += "    cxp_vencido TINYINT, ";
            vSql += "    cxp_diasvencidos INT, ";
            vSql += "    cxp_credito TINYINT, ";
            vSql += "    cxp_subtotal DECIMAL(12,2), ";
            vSql += "    cxp_descuento DECIMAL(12,2), ";
            vSql += "    cxp_iva DECIMAL(12,2), ";
            vSql += "    cxp_impuestos DECIMAL(12,2), ";
            vSql += "    cxp_totalcargos DECIMAL(12,2), ";
            vSql += "    cxp_abonos DECIMAL(12,2), ";
            vSql += "    cxp_saldo DECIMAL(12,2), ";
            vSql += "    cxp_idmoneda INT, ";
            vSql += "    cxp_tipocambio VARCHAR(50), ";
            vSql += "    cxp_observaciones TEXT, ";
            vSql += "    cxp_esfactura TINYINT, ";
            // Inline KEY clauses create non-unique indexes, the equivalents of the separate CREATE
            // NONCLUSTERED INDEX statements in the T-SQL version.
            vSql += "    KEY cxp_id(cxp_id), ";
            vSql += "    KEY cxp_folio(cxp_folio), ";
            vSql += "    KEY cxp_fecha(cxp_fecha) ";
            // Each table is created with the InnoDB engine and the utf8 character set. The T-SQL
            // version stores text as NVARCHAR instead.
            vSql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            vSql += "DROP TABLE IF EXISTS comprashistorialexpress; " + Environment.NewLine;
            vSql += "CREATE TABLE IF NOT EXISTS comprashistorialexpress ";
            vSql += "( ";
            vSql += "    cxph_idcompra INT, ";
            vSql += "    cxph_idtemp INT, ";
            vSql += "    cxph_fecha DATETIME, ";
            vSql += "    cxph_referencia VARCHAR(300), ";
            vSql += "    cxph_cargo DECIMAL(12,2), ";
            vSql += "    cxph_abono DECIMAL(12,2), ";
            vSql += "    cxph_saldo DECIMAL(12,2), ";
            vSql += "    cxph_idformapago INT, ";
            vSql += "    cxph_comentarios VARCHAR(50), ";
            vSql += "    cxph_idmoneda INT, ";
            vSql += "    cxph_tipocambio VARCHAR(14), ";
            vSql += "    cxph_idusuario INT, ";
            vSql += "    KEY cxph_idcompra(cxph_idcompra) ";
            vSql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            vSql += "DROP TABLE IF EXISTS articulosgrupos; " + Environment.NewLine;
            vSql += "CREATE TABLE IF NOT EXISTS articulosgrupos ";
            vSql += "( ";
            vSql += "    gru_idartpadre INT, ";
            vSql += "    gru_idarticulo INT, ";
            vSql += "    gru_cantidad VARCHAR(14), ";
            vSql += "    gru_status TINYINT, ";
            vSql += "    KEY gru_idartpadre(gru_idartpadre) ";
            vSql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            // AFTER sets the column's position, so cxpd_idredondeo must already exist or this
            // statement fails. Each following ALTER names the column added just before it, which
            // keeps the order factor1, factor2, factor3, factor4.
            vSql += "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_factor1 VARCHAR(15) AFTER cxpd_idredondeo; " + Environment.NewLine;
            vSql += "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_factor2 VARCHAR(15) AFTER cxpd_factor1; " + Environment.NewLine;
            vSql += "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_factor3 VARCHAR(15) AFTER cxpd_factor2; " + Environment.NewLine;
            vSql += "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_factor4 VARCHAR(15) AFTER cxpd_factor3; " + Environment.NewLine;
            // There is no WHERE clause, so every run sets all four factors to '1' on every row,
            // including values changed since an earlier run. The T-SQL side fills them only when
            // the columns are first created.
            vSql += "UPDATE comprasdetalle SET cxpd_factor1 = '1', cxpd_factor2 = '1', cxpd_factor3 = '1', cxpd_factor4 = '1'; " + Environment.NewLine;

            // This statement needs amb_imprimirpreguntarretiros to exist, because the new column
            // is positioned after it.
            vSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_imprimirpreguntarfacturas TINYINT AFTER amb_imprimirpreguntarretiros; " + Environment.NewLine;
            // The UPDATE resets the value to 1 on every row, on every run.
            vSql += "UPDATE ambienteventas SET amb_imprimirpreguntarfacturas = 1; " + Environment.NewLine;

            // FinMy receives the same tag as FinSql in GuardarSql5_12112023, which keeps the two
            // dialect paths paired.
            vSql += ClassC.FinMy("5-12112023");

            // The My save and call helpers are used here, with the upmy name passed both to
            // InicioMy and to the call.
            var exito = ClassC.GuardarSpNubeMy(vSql);
            if (exito) { exito = ClassC.LlamarSpNubeMy("upmy"); }
            return exito;
        }

        /// <summary>
        /// Adds alm_idsucursal to almacenes. It follows the same drop, build, save and call
        /// sequence as the other GuardarSql methods.
        /// </summary>
        public Boolean GuardarSql5_19112023()
        {
            var exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                var vSql = ClassC.InicioSql("upsql");

                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'almacenes' AND [COLUMN_NAME] = 'alm_idsucursal' ";
                vSql += ") ";
                vSql += "BEGIN ";
                // Existing almacenes rows get 1 through WITH VALUES. Once the column exists, later
                // runs change nothing.
                vSql += "    ALTER TABLE almacenes ADD alm_idsucursal INT NULL DEFAULT 1 WITH VALUES; ";
                vSql += "END " + Environment.NewLine;

                vSql += ClassC.FinSql("5-19112023");

                exito = ClassC.GuardarSpNube(vSql);
                if (exito) { exito = ClassC.LlamarSpNube("upsql"); }
            }
            return exito;
        }

        public Boolean GuardarMy5_19112023()
        {
            var vSql = ClassC.InicioMy("upmy");

            // The column is placed after alm_nombre, which must exist for the ALTER to succeed.
            vSql += "ALTER TABLE almacenes ADD COLUMN IF NOT EXISTS alm_idsucursal INT AFTER alm_nombre; " + Environment.NewLine;
            // Every almacenes row is set to 1 on each run. This overwrites any other value stored
            // there since an earlier run.
            vSql += "UPDATE almacenes SET alm_idsucursal = 1; " + Environment.NewLine;

            vSql += ClassC.FinMy("5-19112023");

            var exito = ClassC.GuardarSpNubeMy(vSql);
            if (exito) { exito = ClassC.LlamarSpNubeMy("upmy"); }
            return exito;
        }

        /// <summary>
        /// Drops ticketshistorialcp, recreates the two abonoscreditospendientes tables empty, and
        /// adds columns to ambientearticulos, ambienteventas, motivosajusteinventario and
        /// versatile.
        /// </summary>
        public Boolean GuardarSql5_23112023()
        {
            var exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                var vSql = ClassC.InicioSql("upsql");

                // ticketshistorialcp is only dropped and is not created again in this script.
                vSql += "IF EXISTS ";
                vSql += "( ";
                vSql += "    SELECT TOP 1 1 ";
                vSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                vSql += "    WHERE[TABLE_NAME] = 'ticketshistorialcp' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "DROP TABLE ticketshistorialcp; ";
                vSql += "END " + Environment.NewLine;

                vSql += "IF EXISTS ";
                vSql += "( ";
                vSql += "    SELECT TOP 1 1 ";
                vSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                vSql += "    WHERE[TABLE_NAME] = 'abonoscreditospendientes' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "DROP TABLE abonoscreditospendientes; ";
                vSql += "END " + Environment.NewLine;
                // None of the columns has a key or NOT NULL constraint. acp_comisioncobranza uses
                // DECIMAL(12,2), like the amount columns.
                vSql += "CREATE TABLE abonoscreditospendientes ";
                vSql += "( ";
                vSql += "    acp_id INT, ";
                vSql += "    acp_idticket INT, ";
                vSql += "    acp_idsucursal INT, ";
                vSql += "    acp_idterminal INT, ";
                vSql += "    acp_fecha DATETIME, ";
                vSql += "    acp_tipoabono NVARCHAR(50), ";
                vSql += "    acp_comentarios NVARCHAR(300), ";
                vSql += "    acp_abono DECIMAL(12,2), ";
                vSql += "    acp_idformapago INT, ";
                vSql += "    acp_formapago NVARCHAR(50), ";
                vSql += "    acp_referencia NVARCHAR(50), ";
                vSql += "    acp_idmoneda INT, ";
                vSql += "    acp_moneda NVARCHAR(50), ";
                vSql += "    acp_tipocambio NVARCHAR(14), ";
                vSql += "    acp_idusuario INT, ";
                vSql += "    acp_usuario NVARCHAR(300), ";
                vSql += "    acp_idcliente INT, ";
                vSql += "    acp_cliente NVARCHAR(300), ";
                vSql += "    acp_idcobrador INT, ";
                vSql += "    acp_cobrador NVARCHAR(300), ";
                vSql += "    acp_comisioncobranza DECIMAL(12,2), ";
                vSql += "    acp_idcortex INT, ";
                vSql += "    acp_idcortez INT ";
                vSql += "); " + Environment.NewLine;
                // Only acp_id is indexed, and the index is not unique, so repeated acp_id values
                // are allowed.
                vSql += "CREATE NONCLUSTERED INDEX acp_id ON abonoscreditospendientes(acp_id); " + Environment.NewLine;

                vSql += "IF EXISTS ";
                vSql += "( ";
                vSql += "    SELECT TOP 1 1 ";
                vSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                vSql += "    WHERE[TABLE_NAME] = 'abonoscreditospendienteshist' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "DROP TABLE abonoscreditospendienteshist; ";
                vSql += "END " + Environment.NewLine;
                // This history table is recreated empty on each run. acph_idabono is indexed
                // below, with no uniqueness rule.
                vSql += "CREATE TABLE abonoscreditospendienteshist ";
                vSql += "( ";
                vSql += "    acph_idabono INT, ";
                vSql += "    acph_fecha DATETIME, ";
                vSql += "    acph_tipoabono NVARCHAR(50), ";
                vSql += "    acph_comentarios NVARCHAR(300), ";
                vSql += "    acph_idticket INT, ";
                vSql += "    acph_idsucursal INT, ";
                vSql += "    acph_idterminal INT, ";
                vSql += "    acph_idtemp INT, ";
                vSql += "    acph_abono DECIMAL(12,2), ";
                vSql += "    acph_saldo DECIMAL(12,2), ";
                vSql += "    acph_idformapago INT, ";
                vSql += "    acph_formapago NVARCHAR(50), ";
                vSql += "    acph_referencia NVARCHAR(50), ";
                vSql += "    acph_idmoneda INT, ";
                vSql += "    acph_moneda NVARCHAR(50), ";
                vSql += "    acph_tipocambio NVARCHAR(14), ";
                vSql += "    acph_abonoprevio DECIMAL(12,2), ";
                vSql += "    acph_abonopreviom1 DECIMAL(12,2), ";
                vSql += "    acph_idcortex INT, ";
                vSql += "    acph_idcortez INT ";
                vSql += "); " + Environment.NewLine;
                vSql += "CREATE NONCLUSTERED INDEX acph_idabono ON abonoscreditospendienteshist(acph_idabono); " + Environment.NewLine;

                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_cantidadminimaporrenglon' ";
                vSql += ") ";
                vSql += "BEGIN ";
                // DECIMAL(8,3) allows 5 integer digits and 3 decimals, so the largest value is
                // 99999.999. Existing rows receive 1 through WITH VALUES.
                vSql += "    ALTER TABLE ambientearticulos ADD amb_cantidadminimaporrenglon DECIMAL(8,3) NULL DEFAULT 1 WITH VALUES; ";
                vSql += "END " + Environment.NewLine;

                // Only amb_abonaracuentaorden is checked. If it exists, amb_imprimircuentatemporal
                // is not added by this block, even if it is missing.
                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_abonaracuentaorden' ";
                vSql += ") ";
                vSql += "BEGIN ";
                // Existing rows get the text 'FECHA MENOR' as the default value of
                // amb_abonaracuentaorden.
                vSql += "    ALTER TABLE ambienteventas ADD amb_abonaracuentaorden NVARCHAR(50) NULL DEFAULT 'FECHA MENOR' WITH VALUES; ";
                vSql += "    ALTER TABLE ambienteventas ADD amb_imprimircuentatemporal TINYINT NULL DEFAULT 0 WITH VALUES; ";
                vSql += "END " + Environment.NewLine;

                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'motivosajusteinventario' AND [COLUMN_NAME] = 'mot_status' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "    ALTER TABLE motivosajusteinventario ADD mot_status TINYINT NULL DEFAULT 1 WITH VALUES; ";
                vSql += "END " + Environment.NewLine;
                // This UPDATE sits outside the IF block, so it sets mot_status to 1 on every row
                // on each run, not only when the column is first added.
                vSql += "UPDATE motivosajusteinventario SET mot_status = 1; " + Environment.NewLine;

                // Only ver_appinventario is checked before all four columns are added. Each column
                // receives the same string default, which is also the tag passed to FinSql below.
                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'versatile' AND [COLUMN_NAME] = 'ver_appinventario' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "    ALTER TABLE versatile ADD ver_appinventario NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                vSql += "    ALTER TABLE versatile ADD ver_apprestcomandero NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                vSql += "    ALTER TABLE versatile ADD ver_appvendedores NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                vSql += "    ALTER TABLE versatile ADD ver_appestetica NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                vSql += "END " + Environment.NewLine;

                // The tag passed to FinSql here matches the one passed to FinMy in
                // GuardarMy5_23112023.
                vSql += ClassC.FinSql("5-23112023");

                exito = ClassC.GuardarSpNube(vSql);
                if (exito) { exito = ClassC.LlamarSpNube("upsql"); }
            }
            return exito;
        }

        public Boolean GuardarMy5_23112023()
        {
            var vSql = ClassC.InicioMy("upmy");

            // As on the T-SQL side, ticketshistorialcp is dropped without being recreated.
            vSql += "DROP TABLE IF EXISTS ticketshistorialcp; " + Environment.NewLine;
            vSql += "DROP TABLE IF EXISTS abonoscreditospendientes; " + Environment.NewLine;
            vSql += "CREATE TABLE IF NOT EXISTS abonoscreditospendientes ";
            vSql += "( ";
            vSql += "    acp_id INT, ";
            vSql += "    acp_idticket INT, ";
            vSql += "    acp_idsucursal INT, ";
            vSql += "    acp_idterminal INT, ";
            vSql += "    acp_fecha DATETIME, ";
            // acp_tipoabono is VARCHAR(300) here, while the T-SQL definition uses NVARCHAR(50).
            vSql += "    acp_tipoabono VARCHAR(300), ";
            vSql += "    acp_comentarios VARCHAR(300), ";
            vSql += "    acp_abono DECIMAL(12,2), ";
            vSql += "    acp_idformapago INT, ";
            vSql += "    acp_formapago VARCHAR(50), ";
            vSql += "    acp_referencia VARCHAR(50), ";
            vSql += "    acp_idmoneda INT, ";
            vSql += "    acp_moneda VARCHAR(50), ";
            vSql += "    acp_tipocambio VARCHAR(14), ";
            vSql += "    acp_idusuario INT, ";
            vSql += "    acp_usuario VARCHAR(300), ";
            vSql += "    acp_idcliente INT, ";
            vSql += "    acp_cliente VARCHAR(300), ";
            vSql += "    acp_idcobrador INT, ";
            vSql += "    acp_cobrador VARCHAR(300), ";
            vSql += "    acp_comisioncobranza DECIMAL(12,2), ";
            vSql += "    acp_idcortex INT, ";
            vSql += "    acp_idcortez INT, ";
            vSql += "    KEY acp_id(acp_id) ";
            vSql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            vSql += "DROP TABLE IF EXISTS abonoscreditospendienteshist; " + Environment.NewLine;
            vSql += "CREATE TABLE IF NOT EXISTS abonoscreditospendienteshist ";
            vSql += "( ";
            vSql += "    acph_idabono INT, ";
            vSql += "    acph_fecha DATETIME, ";
            vSql += "    acph_tipoabono VARCHAR(50), ";
            vSql += "    acph_comentarios VARCHAR(300), ";
            vSql += "    acph_idticket INT, ";
            vSql += "    acph_idsucursal INT, ";
            vSql += "    acph_idterminal INT, ";
            vSql += "    acph_idtemp INT, ";
            vSql += "    acph_abono DECIMAL(12,2), ";
            vSql += "    acph_saldo DECIMAL(12,2), ";
            vSql += "    acph_idformapago INT, ";
            vSql += "    acph_formapago VARCHAR(50), ";
            vSql += "    acph_referencia VARCHAR(50), ";
            vSql += "    acph_idmoneda INT, ";
            vSql += "    acph_moneda VARCHAR(50), ";
            vSql += "    acph_tipocambio VARCHAR(14), ";
            vSql += "    acph_abonoprevio DECIMAL(12,2), ";
            vSql += "    acph_abonopreviom1 DECIMAL(12,2), ";
            vSql += "    acph_idcortex INT, ";
            vSql += "    acph_idcortez INT, ";
            vSql += "    KEY acph_idabono(acph_idabono) ";
            vSql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            // The new column is positioned after amb_venderarticulosenm2, and the UPDATE that
            // follows sets 1 on every row, on each run.
            vSql += "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_cantidadminimaporrenglon DECIMAL(8,3) AFTER amb_venderarticulosenm2; " + Environment.NewLine;
            vSql += "UPDATE ambientearticulos SET amb_cantidadminimaporrenglon = 1; " + Environment.NewLine;

            // amb_validarivamayorquecero must exist, and the second ALTER places
            // amb_imprimircuentatemporal after the column added here.
            vSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_abonaracuentaorden VARCHAR(50) AFTER amb_validarivamayorquecero; " + Environment.NewLine;
            vSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_imprimircuentatemporal TINYINT AFTER amb_abonaracuentaorden; " + Environment.NewLine;
            // Both ambienteventas columns are overwritten on every row, on each run, with the same
            // values the T-SQL defaults use.
            vSql += "UPDATE ambienteventas SET amb_abonaracuentaorden = 'FECHA MENOR', amb_imprimircuentatemporal = 0; " + Environment.NewLine;

            vSql += "ALTER TABLE motivosajusteinventario ADD COLUMN IF NOT EXISTS mot_status TINYINT AFTER mot_descripcion; " + Environment.NewLine;
            vSql += "UPDATE motivosajusteinventario SET mot_status = 1; " + Environment.NewLine;

            // The four ALTERs are chained by AFTER starting from ver_db. The UPDATE below writes
            // the same tag string into all four columns of every versatile row.
            vSql += "ALTER TABLE versatile ADD COLUMN IF NOT EXISTS ver_appinventario VARCHAR(20) AFTER ver_db; " + Environment.NewLine;
            vSql += "ALTER TABLE versatile ADD COLUMN IF NOT EXISTS ver_apprestcomandero VARCHAR(20) AFTER ver_appinventario; " + Environment.NewLine;
            vSql += "ALTER TABLE versatile ADD COLUMN IF NOT EXISTS ver_appvendedores VARCHAR(20) AFTER ver_apprestcomandero; " + Environment.NewLine;
            vSql += "ALTER TABLE versatile ADD COLUMN IF NOT EXISTS ver_appestetica VARCHAR(20) AFTER ver_appvendedores; " + Environment.NewLine;
            vSql += "UPDATE versatile SET ver_appinventario = '5-23112023', ver_apprestcomandero = '5-23112023', ver_appvendedores = '5-23112023', ver_appestetica = '5-23112023'; " + Environment.NewLine;

            vSql += ClassC.FinMy("5-23112023");

            var exito = ClassC.GuardarSpNubeMy(vSql);
            if (exito) { exito = ClassC.LlamarSpNubeMy("upmy"); }
            return exito;
        }

        /// <summary>
        /// Adds six columns to clientesdirecciones and then removes clid_paisextranjero.
        /// </summary>
        public Boolean GuardarSql5_04122023()
        {
            var exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                var vSql = ClassC.InicioSql("upsql");

                // Only clid_coloniaclave is checked. If it is present, none of the six ALTERs run.
                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'clientesdirecciones' AND [COLUMN_NAME] = 'clid_coloniaclave' ";
                vSql += ") ";
                vSql += "BEGIN ";
                vSql += "    ALTER TABLE clientesdirecciones ADD clid_coloniaclave NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
                vSql += "    ALTER TABLE clientesdirecciones ADD clid_localidadclave NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
                vSql += "    ALTER TABLE clientesdirecciones ADD clid_municipioclave NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
                vSql += "    ALTER TABLE clientesdirecciones ADD clid_estadoclave NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
                vSql += "    ALTER TABLE clientesdirecciones ADD clid_paisclave NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
                // clid_distancia is text, and existing rows get '0' through WITH VALUES.
                vSql += "    ALTER TABLE clientesdirecciones ADD clid_distancia NVARCHAR(100) NULL DEFAULT '0' WITH VALUES; ";
                vSql += "END " + Environment.NewLine;

                // This DROP runs outside the IF block, on every run. Once the column is gone,
                // later runs do nothing, but any data it held is lost.
                vSql += "ALTER TABLE clientesdirecciones DROP COLUMN IF EXISTS clid_paisextranjero; " + Environment.NewLine;

                vSql += ClassC.FinSql("5-04122023");

                exito = ClassC.GuardarSpNube(vSql);
                if (exito) { exito = ClassC.LlamarSpNube("upsql"); }
            }
            return exito;
        }

        public Boolean GuardarMy5_04122023()
        {
            var vSql = ClassC.InicioMy("upmy");

            // clid_longitud must exist to position the first new column. Each following ALTER is
            // placed after the column added just before it.
            vSql += "ALTER TABLE clientesdirecciones ADD COLUMN IF NOT EXISTS clid_coloniaclave VARCHAR(100) AFTER clid_longitud; " + Environment.NewLine;
            vSql += "ALTER TABLE clientesdirecciones ADD COLUMN IF NOT EXISTS clid_localidadclave VARCHAR(100) AFTER clid_coloniaclave; " + Environment.NewLine;
            vSql += "ALTER TABLE clientesdirecciones ADD COLUMN IF NOT EXISTS clid_municipioclave VARCHAR(100) AFTER clid_localidadclave; " + Environment.NewLine;
            vSql += "ALTER TABLE clientesdirecciones ADD COLUMN IF NOT EXISTS clid_estadoclave VARCHAR(100) AFTER clid_municipioclave; " + Environment.NewLine;
            vSql += "ALTER TABLE clientesdirecciones ADD COLUMN IF NOT EXISTS clid_paisclave VARCHAR(100) AFTER clid_estadoclave; " + Environment.NewLine;
            vSql += "ALTER TABLE clientesdirecciones ADD COLUMN IF NOT EXISTS clid_distancia VARCHAR(100) AFTER clid_paisclave; " + Environment.NewLine;
            // This UPDATE has no WHERE clause, so it overwrites all six new columns on every row
            // each time the script runs.
            vSql += "UPDATE clientesdirecciones SET ";
            vSql += "clid_coloniaclave = '', ";
            vSql += "clid_localidadclave = '', ";
            vSql += "clid_municipioclave = '', ";
            vSql += "clid_estadoclave = '', ";
            vSql += "clid_paisclave = '', ";
            vSql += "clid_distancia = '0'; " + Environment.NewLine;
            // clid_paisextranjero is dropped after the new columns are added and filled, the same
            // order as on the T-SQL side.
            vSql += "ALTER TABLE clientesdirecciones DROP COLUMN IF EXISTS clid_paisextranjero; " + Environment.NewLine;

            vSql += ClassC.FinMy("5-04122023");

            var exito = ClassC.GuardarSpNubeMy(vSql);
            if (exito) { exito = ClassC.LlamarSpNubeMy("upmy"); }
            return exito;
        }

        /// <summary>
        /// Adds two columns to sucursales. Its FinSql tag ends in v1, so it differs from the tag
        /// used by GuardarSql5_04122023.
        /// </summary>
        public Boolean GuardarSql5_04122023v1()
        {
            var exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                var vSql = ClassC.InicioSql("upsql");

                vSql += "IF NOT EXISTS ";
                vSql += "( ";
                vSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                vSql += "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_idpermisosict' ";
                vSql += ") ";
                vSql += "BEGIN ";
                // Existing sucursales rows receive 26 and the given text through WITH VALUES. Only
                // suc_idpermisosict is checked before both columns are added.
                vSql += "    ALTER TABLE sucursales ADD suc_idpermisosict INT NULL DEFAULT 26 WITH VALUES; ";
                vSql += "    ALTER TABLE sucursales ADD suc_numeropermisosict NVARCHAR(300) NULL DEFAULT 'Permiso no contemplado en el catálogo.' WITH VALUES; ";
                vSql += "END " + Environment.NewLine;

                vSql += ClassC.FinSql("5-04122023v1");

                exito = ClassC.GuardarSpNube(vSql);
                // As in the other GuardarSql methods, upsql is called only after the save returns
                // true, and the method returns the last result.
                if (exito) { exito = ClassC.LlamarSpNube("upsql"); }
            }
            return exito;
        }
    }
}
