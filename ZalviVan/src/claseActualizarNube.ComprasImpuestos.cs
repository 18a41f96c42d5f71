/*
 * Applies versioned schema upgrades to two cloud databases: the Sql methods emit T-SQL for SQL
 * Server, and the My methods emit MySQL-style DDL (InnoDB, backtick-quoted names). Each method
 * joins statements between ClassC.InicioSql/FinSql or InicioMy/FinMy, gives the text to ClassC to
 * store as a procedure named upsql or upmy, then asks ClassC to call it. It returns false as soon
 * as one of those calls reports false. Every method reuses the same procedure name, so calls must
 * not overlap. On MySQL, GuardarMy5_04072023 must run before GuardarMy5_17032023, which places a
 * column after det_retiep.
 */
using System;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {

        /// <summary>
        /// Returns true only when BorrarSpNube, GuardarSpNube and LlamarSpNube all report true. The
        /// T-SQL body checks INFORMATION_SCHEMA.COLUMNS before each ALTER, so a second run adds
        /// nothing.
        /// </summary>
        public bool GuardarSql5_17032023()
        {
            // The removal text goes to BorrarSpNube first so the procedure built below can be
            // stored under the name upsql again. If it returns false, nothing is built and the
            // method falls through to return false.
            if (ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"))
            {
                string sp = ClassC.InicioSql("upsql");
                sp += "IF NOT EXISTS ";
                sp += "( ";
                sp += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // This existence test makes the ALTER repeatable: when cfd_idorden is already
                // present, the BEGIN block is skipped.
                sp += "    WHERE [TABLE_NAME] = 'cfdisfacturas' AND [COLUMN_NAME] = 'cfd_idorden' ";
                sp += ") ";
                sp += "BEGIN ";
                // WITH VALUES writes the default into existing rows; because the column is
                // nullable, SQL Server would otherwise leave them NULL. Example: a table holding
                // 10 rows ends with cfd_idorden = 0 on all 10.
                sp += "    ALTER TABLE cfdisfacturas ADD cfd_idorden INT NULL DEFAULT 0 WITH VALUES; ";
                // The newline after END separates the IF blocks in the procedure text. Fragments
                // inside a block are joined with single spaces only, so each fragment keeps its
                // trailing space.
                sp += "END " + System.Environment.NewLine;
                sp += "IF NOT EXISTS ";
                sp += "( ";
                sp += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Only det_trabajoextra is checked, so the four det_ columns are handled as a
                // unit. If det_trabajoextra exists, the other three are not added, even when they
                // are absent.
                sp += "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_trabajoextra' ";
                sp += ") ";
                sp += "BEGIN ";
                sp += "    ALTER TABLE cfdisfacturasdetalle ADD det_trabajoextra NVARCHAR(15) NULL DEFAULT '' WITH VALUES; ";
                sp += "    ALTER TABLE cfdisfacturasdetalle ADD det_manoobra NVARCHAR(15) NULL DEFAULT '' WITH VALUES; ";
                sp += "    ALTER TABLE cfdisfacturasdetalle ADD det_pintura NVARCHAR(15) NULL DEFAULT '' WITH VALUES; ";
                sp += "    ALTER TABLE cfdisfacturasdetalle ADD det_repuesto NVARCHAR(15) NULL DEFAULT '' WITH VALUES; ";
                sp += "END " + System.Environment.NewLine;
                // The tag given to FinSql matches this method's name suffix, and
                // GuardarMy5_17032023 uses the same tag.
                sp += ClassC.FinSql("5-17032023");
                // The stored text is called only after GuardarSpNube returns true, and
                // LlamarSpNube's result becomes this method's result.
                if (ClassC.GuardarSpNube(sp))
                {
                    return ClassC.LlamarSpNube("upsql");
                }
            }
            return false;
        }

        /// <summary>
        /// MySQL pair of GuardarSql5_17032023. Unlike the SQL Server path, no removal call comes
        /// before the procedure text is built.
        /// </summary>
        public bool GuardarMy5_17032023()
        {
            string sp = ClassC.InicioMy("upmy");
            // IF NOT EXISTS lets a rerun skip the column. AFTER cfd_idticket requires that column
            // to exist, or the ALTER fails.
            sp += "ALTER TABLE cfdisfacturas ADD COLUMN IF NOT EXISTS cfd_idorden INT AFTER cfd_idticket; " + System.Environment.NewLine;
            // No DEFAULT is declared, so this UPDATE is what gives existing rows 0 instead of
            // NULL. It has no WHERE and runs on every call, so each run resets cfd_idorden to 0 on
            // all rows.
            sp += "UPDATE cfdisfacturas SET cfd_idorden = 0; " + System.Environment.NewLine;
            // The four det_ columns are chained by AFTER, each placed behind the one added just
            // before it. Their order therefore matters: det_manoobra can only follow
            // det_trabajoextra once that column exists.
            sp += "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_trabajoextra VARCHAR(15) AFTER det_retiep; " +
                System.Environment.NewLine;
            sp += "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_manoobra VARCHAR(15) AFTER det_trabajoextra; " +
                System.Environment.NewLine;
            sp += "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_pintura VARCHAR(15) AFTER det_manoobra; " +
                System.Environment.NewLine;
            sp += "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_repuesto VARCHAR(15) AFTER det_pintura; " +
                System.Environment.NewLine;
            // One UPDATE blanks all four new columns on every row. Like the one above, it runs on
            // every call, not only when the columns are new.
            sp += "UPDATE cfdisfacturasdetalle SET det_trabajoextra = '', det_manoobra = '', det_pintura = '', det_repuesto = ''; " +
                System.Environment.NewLine;
            sp += ClassC.FinMy("5-17032023");
            if (ClassC.GuardarSpNubeMy(sp))
            {
                return ClassC.LlamarSpNubeMy("upmy");
            }
            return false;
        }

        /// <summary>
        /// Drops and rebuilds two payment side tables on SQL Server. Because the existence check
        /// leads to DROP rather than to a skip, any rows those tables held are lost each time this
        /// runs.
        /// </summary>
        public bool GuardarSql5_10042023()
        {
            if (ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"))
            {
                string sp = ClassC.InicioSql("upsql");
                sp += "IF EXISTS ";
                sp += "( ";
                // SELECT TOP 1 1 only tests whether a matching row exists; the value it returns is
                // never used.
                sp += "    SELECT TOP 1 1 ";
                sp += "    FROM INFORMATION_SCHEMA.TABLES ";
                // WHERE[TABLE_NAME] without a space is still valid T-SQL, because the brackets
                // delimit the identifier.
                sp += "    WHERE[TABLE_NAME] = 'cfdispagostraslados' ";
                sp += ") ";
                sp += "BEGIN ";
                sp += "    DROP TABLE cfdispagostraslados; ";
                sp += "END " + System.Environment.NewLine;
                // CREATE TABLE sits outside the IF, so it always runs; the DROP above ensures the
                // name is free.
                sp += "CREATE TABLE cfdispagostraslados ";
                sp += "( ";
                sp += "    tra_idlocal INT, ";
                sp += "    tra_idsucursal INT, ";
                sp += "    tra_idterminal INT, ";
                sp += "    tra_idcfdipadre INT, ";
                sp += "    tra_idsucursalpadre INT, ";
                sp += "    tra_idterminalpadre INT, ";
                sp += "    tra_idtemp INT, ";
                // DECIMAL(16, 6) holds up to 10 digits before the point and 6 after, for example
                // 1234567890.123456.
                sp += "    tra_importe DECIMAL(16, 6), ";
                // The rate, factor and key values are stored as NVARCHAR(30) text, not as numbers,
                // so any arithmetic on them needs conversion.
                sp += "    tra_tasa NVARCHAR(30), ";
                sp += "    tra_tasaocuota NVARCHAR(30), ";
                sp += "    tra_tipofactor NVARCHAR(30), ";
                sp += "    tra_idimpuesto INT, ";
                sp += "    tra_claveimpuesto NVARCHAR(30), ";
                sp += "    tra_descripcion NVARCHAR(30), ";
                sp += "    tra_base DECIMAL(16, 6), ";
                sp += "    tra_saldo DECIMAL(16, 6), ";
                sp += "    tra_tasafactorimpuesto NVARCHAR(100) ";
                sp += "); ";
                // The table has no primary key; this nonclustered index on the first three id
                // columns serves queries that filter on tra_idlocal, alone or with the columns
                // after it.
                sp += "CREATE NONCLUSTERED INDEX tra_idlocal ON cfdispagostraslados(tra_idlocal, tra_idsucursal, tra_idterminal); " +
                    System.Environment.NewLine;
                // The same drop-and-recreate sequence is repeated for the ret_ table, with column
                // types identical to the tra_ table.
                sp += "IF EXISTS ";
                sp += "( ";
                sp += "    SELECT TOP 1 1 ";
                sp += "    FROM INFORMATION_SCHEMA.TABLES ";
                sp += "    WHERE[TABLE_NAME] = 'cfdispagosretenciones' ";
                sp += ") ";
                sp += "BEGIN ";
                sp += "    DROP TABLE cfdispagosretenciones; ";
                sp += "END " + System.Environment.NewLine;
                sp += "CREATE TABLE cfdispagosretenciones ";
                sp += "( ";
                sp += "    ret_idlocal INT, ";
                sp += "    ret_idsucursal INT, ";
                sp += "    ret_idterminal INT, ";
                sp += "    ret_idcfdipadre INT, ";
                sp += "    ret_idsucursalpadre INT, ";
                sp += "    ret_idterminalpadre INT, ";
                sp += "    ret_idtemp INT, ";
                sp += "    ret_importe DECIMAL(16, 6), ";
                sp += "    ret_tasa NVARCHAR(30), ";
                sp += "    ret_tasaocuota NVARCHAR(30), ";
                sp += "    ret_tipofactor NVARCHAR(30), ";
                sp += "    ret_idimpuesto INT, ";
                sp += "    ret_claveimpuesto NVARCHAR(30), ";
                sp += "    ret_descripcion NVARCHAR(30), ";
                sp += "    ret_base DECIMAL(16, 6), ";
                sp += "    ret_saldo DECIMAL(16, 6), ";
                sp += "    ret_tasafactorimpuesto NVARCHAR(100) ";
                sp += "); ";
                sp += "CREATE NONCLUSTERED INDEX ret_idlocal ON cfdispagosretenciones(ret_idlocal, ret_idsucursal, ret_idterminal); " + 
                    System.Environment.NewLine;
                sp += ClassC.FinSql("5-10042023");
                if (ClassC.GuardarSpNube(sp))
                {
                    return ClassC.LlamarSpNube("upsql");
                }
            }
            return false;
        }

        /// <summary>
        /// MySQL pair of GuardarSql5_10042023. Both tables are dropped unconditionally, so the
        /// following CREATE TABLE IF NOT EXISTS always creates them empty, and earlier rows are
        /// lost on each run.
        /// </summary>
        public bool GuardarMy5_10042023()
        {
            string sp = ClassC.InicioMy("upmy");
            sp += "DROP TABLE IF EXISTS cfdispagostraslados; " + System.Environment.NewLine;
            sp += "CREATE TABLE IF NOT EXISTS cfdispagostraslados ";
            sp += "( ";
            sp += "    tra_idlocal INT, ";
            sp += "    tra_idsucursal INT, ";
            sp += "    tra_idterminal INT, ";
            sp += "    tra_idcfdipadre INT, ";
            sp += "    tra_idsucursalpadre INT, ";
            sp += "    tra_idterminalpadre INT, ";
            sp += "    tra_idtemp INT, ";
            sp += "    tra_importe DECIMAL(16, 6), ";
            sp += "    tra_tasa VARCHAR(30), ";
            sp += "    tra_tasaocuota VARCHAR(30), ";
            sp += "    tra_tipofactor VARCHAR(30), ";
            sp += "    tra_idimpuesto INT, ";
            sp += "    tra_claveimpuesto VARCHAR(30), ";
            sp += "    tra_descripcion VARCHAR(30), ";
            sp += "    tra_base DECIMAL(16, 6), ";
            sp += "    tra_saldo DECIMAL(16, 6), ";
            sp += "    tra_tasafactorimpuesto VARCHAR(100), ";
            // The inline KEY spans four columns, including tra_idtemp, while the SQL Server index
            // ends at tra_idterminal.
            sp += "    KEY tra_idlocal(tra_idlocal, tra_idsucursal, tra_idterminal, tra_idtemp) ";
            // The InnoDB engine and utf8 charset are set on the table itself rather than taken
            // from the database default.
            sp += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + System.Environment.NewLine;
            sp += "DROP TABLE IF EXISTS cfdispagosretenciones; " + System.Environment.NewLine;
            sp += "CREATE TABLE IF NOT EXISTS cfdispagosretenciones ";
            sp += "( ";
            sp += "    ret_idlocal INT, ";
            sp += "    ret_idsucursal INT, ";
            sp += "    ret_idterminal INT, ";
            sp += "    ret_idcfdipadre INT, ";
            sp += "    ret_idsucursalpadre INT, ";
            sp += "    ret_idterminalpadre INT, ";
            sp += "    ret_idtemp INT, ";
            sp += "    ret_importe DECIMAL(16, 6), ";
            sp += "    ret_tasa VARCHAR(30), ";
            sp += "    ret_tasaocuota VARCHAR(30), ";
            sp += "    ret_tipofactor VARCHAR(30), ";
            sp += "    ret_idimpuesto INT, ";
            sp += "    ret_claveimpuesto VARCHAR(30), ";
            sp += "    ret_descripcion VARCHAR(30), ";
            sp += "    ret_base DECIMAL(16, 6), ";
            sp += "    ret_saldo DECIMAL(16, 6), ";
            sp += "    ret_tasafactorimpuesto VARCHAR(100), ";
            sp += "    KEY ret_idlocal(ret_idlocal, ret_idsucursal, ret_idterminal, ret_idtemp) ";
            sp += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + System.Environment.NewLine;
            sp += ClassC.FinMy("5-10042023");
            if (ClassC.GuardarSpNubeMy(sp))
            {
                return ClassC.LlamarSpNubeMy("upmy");
            }
            return false;
        }

        /// <summary>
        /// Adds one column to ambienteventas whose default is 1 rather than 0; WITH VALUES applies
        /// it to existing rows.
        /// </summary>
        public bool GuardarSql5_30042023()
        {
            if (ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"))
            {
                string sp = ClassC.InicioSql("upsql");
                sp += "IF NOT EXISTS ";
                sp += "( ";
                sp += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sp += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_idmonedaprecioabierto' ";
                sp += ") ";
                sp += "BEGIN ";
                // Example: a database holding 3 ambienteventas rows ends with
                // amb_idmonedaprecioabierto = 1 on all 3.
                sp += "    ALTER TABLE ambienteventas ADD amb_idmonedaprecioabierto INT NULL DEFAULT 1 WITH VALUES; ";
                sp += "END " + System.Environment.NewLine;
                sp += ClassC.FinSql("5-30042023");
                if (ClassC.GuardarSpNube(sp))
                {
                    return ClassC.LlamarSpNube("upsql");
                }
            }
            return false;
        }

        public bool GuardarMy5_30042023()
        {
            string sp = ClassC.InicioMy("upmy");
            // AFTER amb_pedirpreciosiesabierto requires that column to exist before this statement
            // runs.
            sp += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_idmonedaprecioabierto INT AFTER amb_pedirpreciosiesabierto; " + System.Environment.NewLine;
            // Sets 1 on every row on each call, which matches the SQL Server default but also
            // resets any value changed since the column was added.
            sp += "UPDATE ambienteventas SET amb_idmonedaprecioabierto = 1; " + System.Environment.NewLine;
            sp += ClassC.FinMy("5-30042023");
            if (ClassC.GuardarSpNubeMy(sp))
            {
                return ClassC.LlamarSpNubeMy("upmy");
            }
            return false;
        }

        public bool GuardarSql5_11052023()
        {
            if (ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"))
            {
                string sp = ClassC.InicioSql("upsql");
                sp += "IF NOT EXISTS ";
                sp += "( ";
                sp += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sp += "    WHERE [TABLE_NAME] = 'clientes' AND [COLUMN_NAME] = 'cli_retenerimpuestos' ";
                sp += ") ";
                sp += "BEGIN ";
                // Existing clientes rows receive 0 through WITH VALUES; TINYINT holds 0 to 255 on
                // SQL Server.
                sp += "    ALTER TABLE clientes ADD cli_retenerimpuestos TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sp += "END " + System.Environment.NewLine;
                sp += ClassC.FinSql("5-11052023");
                if (ClassC.GuardarSpNube(sp))
                {
                    return ClassC.LlamarSpNube("upsql");
                }
            }
            return false;
        }

        public bool GuardarMy5_11052023()
        {
            string sp = ClassC.InicioMy("upmy");
            // AFTER cli_facturasiempre requires that column. The UPDATE that follows resets
            // cli_retenerimpuestos to 0 on all rows at every call.
            sp += "ALTER TABLE clientes ADD COLUMN IF NOT EXISTS cli_retenerimpuestos TINYINT AFTER cli_facturasiempre; " + System.Environment.NewLine;
            sp += "UPDATE clientes SET cli_retenerimpuestos = 0; " + System.Environment.NewLine;
            sp += ClassC.FinMy("5-11052023");
            if (ClassC.GuardarSpNubeMy(sp))
            {
                return ClassC.LlamarSpNubeMy("upmy");
            }
            return false;
        }

        /// <summary>
        /// Removes the primary keys of compras and comprasdetalle, drops per-line tax and price
        /// columns, and rebuilds side tables for purchase line taxes, purchase prices and ticket
        /// commissions. It also adds retention and tax columns to tickets and ticketsdetalle.
        /// Column changes are guarded by existence checks, but the rebuilt tables are emptied on
        /// every run.
        /// </summary>
        public bool GuardarSql5_04072023()
        {
            if (ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;"))
            {
                string sp = ClassC.InicioSql("upsql");
                sp += "IF NOT EXISTS ";
                sp += "( ";
                sp += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sp += "    WHERE [TABLE_NAME] = 'compras' AND [COLUMN_NAME] = 'cxp_sucursalesprecio' ";
                sp += ") ";
                sp += "BEGIN ";
                sp += "    ALTER TABLE compras ADD cxp_sucursalesprecio NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
                sp += "END " + System.Environment.NewLine;
                // The constraint name is read from INFORMATION_SCHEMA.TABLE_CONSTRAINTS because it
                // is not fixed anywhere in this code. sysname is the T-SQL type for object names,
                // and the variable stays NULL when compras has no primary key.
                sp += "DECLARE @PKcompras sysname = ";
                sp += "(SELECT CONSTRAINT_NAME ";
                sp += " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                sp += " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'compras' ";
                sp += ") " + System.Environment.NewLine;
                sp += "IF @PKcompras IS NOT NULL ";
                sp += "BEGIN ";
                // DROP CONSTRAINT does not accept a variable as the name, so the statement is
                // assembled as text and run through sp_executesql.
                sp += "    DECLARE @SQL_PKcompras NVARCHAR(MAX) = 'ALTER TABLE dbo.compras DROP CONSTRAINT ' + @PKcompras ";
                sp += "    EXEC sp_executesql @SQL_PKcompras;";
                // cxp_idd is added inside the same block, so it appears only on the run that finds
                // and drops the key. Later runs find no key and skip both steps.
                sp += "    ALTER TABLE compras ADD cxp_idd INT;";
                sp += "END " + System.Environment.NewLine;
                // The same lookup is done for comprasdetalle. The variable names differ from those
                // above because both DECLAREs live in one procedure body.
                sp += "DECLARE @PKcomprasdetalle sysname = ";
                sp += "(SELECT CONSTRAINT_NAME ";
                sp += " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                sp += " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'comprasdetalle' ";
                sp += ") " + System.Environment.NewLine;
                sp += "IF @PKcomprasdetalle IS NOT NULL ";
                sp += "BEGIN ";
                sp += "    DECLARE @SQL_PKcomprasdetalle NVARCHAR(MAX) = 'ALTER TABLE dbo.comprasdetalle DROP CONSTRAINT ' + @PKcomprasdetalle ";
                sp += "    EXEC sp_executesql @SQL_PKcomprasdetalle;";
                // cxpd_idtemp likewise appears only on the run that removes the comprasdetalle
                // key.
                sp += "    ALTER TABLE comprasdetalle ADD cxpd_idtemp INT;";
                sp += "END " + System.Environment.NewLine;
                sp += "IF NOT EXISTS ";
                sp += "( ";
                sp += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sp += "    WHERE [TABLE_NAME] = 'comprasdetalle' AND [COLUMN_NAME] = 'cxpd_posicion' ";
                sp += ") ";
                sp += "BEGIN ";
                sp += "    ALTER TABLE comprasdetalle ADD cxpd_posicion INT NULL DEFAULT 0 WITH VALUES; ";
                sp += "END " + System.Environment.NewLine;
                // DROP COLUMN IF EXISTS passes over columns already removed, so these six
                // statements can be repeated on later runs.
                sp += "ALTER TABLE comprasdetalle DROP COLUMN IF EXISTS cxpd_idimpuesto; " + System.Environment.NewLine;
                sp += "ALTER TABLE comprasdetalle DROP COLUMN IF EXISTS cxpd_ivatasa; " + System.Environment.NewLine;
                sp += "ALTER TABLE comprasdetalle DROP COLUMN IF EXISTS cxpd_costopublicom1; " + System.Environment.NewLine;
                sp += "ALTER TABLE comprasdetalle DROP COLUMN IF EXISTS cxpd_margenm1; " + System.Environment.NewLine;
                sp += "ALTER TABLE comprasdetalle DROP COLUMN IF EXISTS cxpd_preciopublicom1; " + System.Environment.NewLine;
                sp += "ALTER TABLE comprasdetalle DROP COLUMN IF EXISTS cxpd_costopublico; " + System.Environment.NewLine;
                sp += "IF EXISTS ";
                sp += "( ";
                sp += "    SELECT TOP 1 1 ";
                sp += "    FROM INFORMATION_SCHEMA.TABLES ";
                sp += "    WHERE[TABLE_NAME] = 'comprasdetivasimpuestos' ";
                sp += ") ";
                sp += "BEGIN ";
                sp += "DROP TABLE comprasdetivasimpuestos; ";
                sp += "END " + System.Environment.NewLine;
                // This table has no primary key or unique constraint, so the database does not
                // reject duplicate rows. The index covers cxpdi_idcompra alone.
                sp += "CREATE TABLE comprasdetivasimpuestos ";
                sp += "( ";
                sp += "    cxpdi_idcompra INT, ";
                sp += "    cxpdi_idsucursal INT, ";
                sp += "    cxpdi_idtemp INT, ";
                sp += "    cxpdi_idimpuesto INT ";
                sp += "); " + System.Environment.NewLine;
                sp += "CREATE NONCLUSTERED INDEX cxpdi_idcompra ON comprasdetivasimpuestos(cxpdi_idcompra); " + System.Environment.NewLine;
                sp += "IF EXISTS ";
                sp += "( ";
                sp += "    SELECT TOP 1 1 ";
                sp += "    FROM INFORMATION_SCHEMA.TABLES ";
                sp += "    WHERE[TABLE_NAME] = 'comprasdetprecios' ";
                sp += ") ";
                sp += "BEGIN ";
                sp += "DROP TABLE comprasdetprecios; ";
                sp += "END " + System.Environment.NewLine;
                sp += "CREATE TABLE comprasdetprecios ";
                sp += "( ";
                sp += "    cxpdp_idcompra INT, ";
                sp += "    cxpdp_idsucursal INT, ";
                sp += "    cxpdp_idtemp INT, ";
                // Costs, prices and margins are NVARCHAR(14) text, so each value holds at most 14
                // characters, such as '12345678.12345'.
                sp += "    cxpdp_costopresentacion NVARCHAR(14), ";
                sp += "    cxpdp_costounidad NVARCHAR(14), ";
                sp += "    cxpdp_precio NVARCHAR(14), ";
                sp += "    cxpdp_margen NVARCHAR(14), ";
                sp += "    cxpdp_costopresentacionm1 NVARCHAR(14), ";
                sp += "    cxpdp_costounidadm1 NVARCHAR(14), ";
                sp += "    cxpdp_preciom1 NVARCHAR(14) ";
                sp += "); " + System.Environment.NewLine;
                sp += "CREATE NONCLUSTERED INDEX cxpdp_idcompra ON comprasdetprecios(cxpdp_idcompra); " + System.Environment.NewLine;
                sp += "IF EXISTS ";
                sp += "( ";
                sp += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // prov_idimpuesto is dropped only if present. The IF EXISTS block here has the
                // same effect as DROP COLUMN IF EXISTS.
                sp += "    WHERE [TABLE_NAME] = 'proveedores' AND [COLUMN_NAME] = 'prov_idimpuesto' ";
                sp += ") ";
                sp += "BEGIN ";
                sp += "    ALTER TABLE proveedores DROP COLUMN prov_idimpuesto; ";
                sp += "END " + System.Environment.NewLine;
                sp += "IF EXISTS ";
                sp += "( ";
                sp += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sp += "    WHERE [TABLE_NAME] = 'articulosproveedores' AND [COLUMN_NAME] = 'artp_idimpuesto' ";
                sp += ") ";
                sp += "BEGIN ";
                sp += "    ALTER TABLE articulosproveedores DROP COLUMN artp_idimpuesto; ";
                sp += "END " + System.Environment.NewLine;
                sp += "IF NOT EXISTS ";
                sp += "( ";
                sp += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Only tic_retencionisr is checked; if it exists, none of the three retention
                // columns is added.
                sp += "    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_retencionisr' ";
                sp += ") ";
                sp += "BEGIN ";
                // The defaults are the text '0' rather than a number, because the columns are
                // NVARCHAR(14).
                sp += "    ALTER TABLE tickets ADD tic_retencionisr NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sp += "    ALTER TABLE tickets ADD tic_retencioniva NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sp += "    ALTER TABLE tickets ADD tic_retencioniep NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sp += "END " + System.Environment.NewLine;
                sp += "IF NOT EXISTS ";
                sp += "( ";
                sp += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // det_ivas gates all five ticketsdetalle columns in the same way: if it exists,
                // none of the five is added.
                sp += "    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_ivas' ";
                sp += ") ";
                sp += "BEGIN ";
                sp += "    ALTER TABLE ticketsdetalle ADD det_ivas NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sp += "    ALTER TABLE ticketsdetalle ADD det_ieps NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sp += "    ALTER TABLE ticketsdetalle ADD det_retisr NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sp += "    ALTER TABLE ticketsdetalle ADD det_retiva NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sp += "    ALTER TABLE ticketsdetalle ADD det_retiep NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sp += "END " + System.Environment.NewLine;
                sp += "IF EXISTS ";
                sp += "( ";
                sp += "    SELECT TOP 1 1 ";
                sp += "    FROM INFORMATION_SCHEMA.TABLES ";
                sp += "    WHERE[TABLE_NAME] = 'ticketsdetcomisiones' ";
                sp += ") ";
                sp += "BEGIN ";
                sp += "DROP TABLE ticketsdetcomisiones; ";
                sp += "END " + System.Environment.NewLine;
                // ticketsdetcomisiones is rebuilt empty on each run. detc_importe and
                // detc_importem1 are DECIMAL(12,2), holding up to 10 integer digits and 2
                // decimals, for example 9999999999.99.
                sp += "CREATE TABLE ticketsdetcomisiones ";
                sp += "( ";
                sp += "    detc_idticket INT, ";
                sp += "    detc_idsucursal INT, ";
                sp += "    detc_idterminal INT, ";
                sp += "    detc_idtemp INT, ";
                sp += "    detc_importe DECIMAL(12,2), ";
                sp += "    detc_importem1 DECIMAL(12,2), ";
                sp += "    detc_idtipo INT, ";
                sp += "    detc_tipo NVARCHAR(300), ";
                sp += "    detc_comision NVARCHAR(14) ";
                sp += "); " + System.Environment.NewLine;
                // The index here covers detc_idticket alone, while the MySQL key also includes
                // detc_idsucursal and detc_idterminal.
                sp += "CREATE NONCLUSTERED INDEX detc_idticket ON ticketsdetcomisiones(detc_idticket); " + System.Environment.NewLine;
                sp += ClassC.FinSql("5-04072023");
                if (ClassC.GuardarSpNube(sp))
                {
                    return ClassC.LlamarSpNube("upsql");
                }
            }
            return false;
        }

        /// <summary>
        /// MySQL pair of GuardarSql5_04072023. Here the primary key on compras is removed by
        /// rebuilding cxp_id as a plain indexed INT, rather than by adding a separate cxp_idd
        /// column.
        /// </summary>
        public bool GuardarMy5_04072023()
        {
            string sp = ClassC.InicioMy("upmy");
            // Redefining cxp_id as a plain INT NOT NULL removes any AUTO_INCREMENT attribute.
            // MySQL refuses to drop the only key of an auto-increment column, so this must come
            // before the DROP INDEX below.
            sp += "ALTER TABLE compras CHANGE cxp_id cxp_id INT(11) NOT NULL; " + System.Environment.NewLine;
            // In MySQL a primary key is always named `PRIMARY`, so no name lookup is needed as on
            // SQL Server. IF EXISTS lets reruns pass.
            sp += "ALTER TABLE compras DROP INDEX IF EXISTS `PRIMARY`; " + System.Environment.NewLine;
            // Copy, drop and rename: cxp_idd receives every cxp_id value, the old column is
            // dropped, and cxp_idd is renamed back to cxp_id. Example: a row with cxp_id 42 gets
            // cxp_idd 42 and ends with cxp_id 42 again.
            sp += "ALTER TABLE compras ADD COLUMN IF NOT EXISTS cxp_idd INT(11) AFTER cxp_id; " + System.Environment.NewLine;
            sp += "UPDATE compras SET cxp_idd = cxp_id; " + System.Environment.NewLine;
            sp += "ALTER TABLE compras DROP COLUMN IF EXISTS cxp_id; " + System.Environment.NewLine;
            sp += "ALTER TABLE compras CHANGE cxp_idd cxp_id INT(11) NOT NULL; " + System.Environment.NewLine;
            // Dropping the old column also removed any index on it, so a non-unique index is
            // created to keep cxp_id lookups indexed.
            sp += "CREATE INDEX IF NOT EXISTS cxp_id ON compras(cxp_id); " + System.Environment.NewLine;
            sp += "ALTER TABLE compras ADD COLUMN IF NOT EXISTS cxp_sucursalesprecio VARCHAR(300) AFTER cxp_actualizarprecio; " + System.Environment.NewLine;
            sp += "UPDATE compras SET cxp_sucursalesprecio = ''; " + System.Environment.NewLine;
            // Renames cxpd_id to cxpd_idtemp and makes it a plain INT NOT NULL in one step. As
            // with compras, this comes before the `PRIMARY` drop.
            sp += "ALTER TABLE comprasdetalle CHANGE cxpd_id cxpd_idtemp INT(11) NOT NULL; " + System.Environment.NewLine;
            sp += "ALTER TABLE comprasdetalle DROP INDEX IF EXISTS `PRIMARY`; " + System.Environment.NewLine;
            // AFTER cxpd_observaciones requires that column. The UPDATE that follows sets 0 on
            // every row at each call.
            sp += "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_posicion INT AFTER cxpd_observaciones; " + System.Environment.NewLine;
            sp += "UPDATE comprasdetalle SET cxpd_posicion = 0; " + System.Environment.NewLine;
            sp += "ALTER TABLE comprasdetalle DROP COLUMN IF EXISTS cxpd_idimpuesto; " + System.Environment.NewLine;
            sp += "ALTER TABLE comprasdetalle DROP COLUMN IF EXISTS cxpd_ivatasa; " + System.Environment.NewLine;
            sp += "ALTER TABLE comprasdetalle DROP COLUMN IF EXISTS cxpd_costopublicom1; " + System.Environment.NewLine;
            sp += "ALTER TABLE comprasdetalle DROP COLUMN IF EXISTS cxpd_margenm1; " + System.Environment.NewLine;
            sp += "ALTER TABLE comprasdetalle DROP COLUMN IF EXISTS cxpd_preciopublicom1; " + System.Environment.NewLine;
            sp += "ALTER TABLE comprasdetalle DROP COLUMN IF EXISTS cxpd_costopublico; " + System.Environment.NewLine;
            // Both side tables are dropped and recreated empty. After the drop, CREATE TABLE IF
            // NOT EXISTS always creates.
            sp += "DROP TABLE IF EXISTS comprasdetivasimpuestos; " + System.Environment.NewLine;
            sp += "CREATE TABLE IF NOT EXISTS comprasdetivasimpuestos ";
            sp += "( ";
            sp += "    cxpdi_idcompra INT, ";
            sp += "    cxpdi_idsucursal INT, ";
            sp += "    cxpdi_idtemp INT, ";
            sp += "    cxpdi_idimpuesto INT, ";
            sp += "    KEY cxpdi_idcompra(cxpdi_idcompra) ";
            sp += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + System.Environment.NewLine;
            sp += "DROP TABLE IF EXISTS comprasdetprecios; " + System.Environment.NewLine;
            sp += "CREATE TABLE IF NOT EXISTS comprasdetprecios ";
            sp += "( ";
            sp += "    cxpdp_idcompra INT, ";
            sp += "    cxpdp_idsucursal INT, ";
            sp += "    cxpdp_idtemp INT, ";
            sp += "    cxpdp_costopresentacion VARCHAR(14), ";
            sp += "    cxpdp_costounidad VARCHAR(14), ";
            sp += "    cxpdp_precio VARCHAR(14), ";
            sp += "    cxpdp_margen VARCHAR(14), ";
            sp += "    cxpdp_costopresentacionm1 VARCHAR(14), ";
            sp += "    cxpdp_costounidadm1 VARCHAR(14), ";
            sp += "    cxpdp_preciom1 VARCHAR(14), ";
            sp += "    KEY cxpdp_idcompra(cxpdp_idcompra) ";
            sp += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + System.Environment.NewLine;
            // These two DROP COLUMN IF EXISTS statements replace the SQL Server IF EXISTS blocks
            // with the same result.
            sp += "ALTER TABLE proveedores DROP COLUMN IF EXISTS prov_idimpuesto; " + System.Environment.NewLine;
            sp += "ALTER TABLE articulosproveedores DROP COLUMN IF EXISTS artp_idimpuesto; " + System.Environment.NewLine;
            // The three retention columns are chained by AFTER, so they must be added in this
            // order. The UPDATE after them resets all three to '0' on every row at each call.
            sp += "ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_retencionisr VARCHAR(14) AFTER tic_impuestos; " + System.Environment.NewLine;
            sp += "ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_retencioniva VARCHAR(14) AFTER tic_retencionisr; " + System.Environment.NewLine;
            sp += "ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_retencioniep VARCHAR(14) AFTER tic_retencioniva; " + System.Environment.NewLine;
            sp += "UPDATE tickets SET tic_retencionisr = '0', tic_retencioniva = '0', tic_retencioniep = '0'; " + System.Environment.NewLine;
            // det_ivas goes after det_margen, and the other four follow one another. If det_retiep
            // is absent before this method runs, the AFTER det_retiep in GuardarMy5_17032023
            // fails, so this method must run first.
            sp += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_ivas VARCHAR(14) AFTER det_margen; " + System.Environment.NewLine;
            sp += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_ieps VARCHAR(14) AFTER det_ivas; " + System.Environment.NewLine;
            sp += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_retisr VARCHAR(14) AFTER det_ieps; " + System.Environment.NewLine;
            sp += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_retiva VARCHAR(14) AFTER det_retisr; " + System.Environment.NewLine;
            sp += "ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_retiep VARCHAR(14) AFTER det_retiva; " + System.Environment.NewLine;
            // These five columns have no DEFAULT, so this UPDATE turns NULL into '0'. Because it
            // runs on every call, it also overwrites stored values.
            sp += "UPDATE ticketsdetalle SET det_ivas = '0', det_ieps = '0', det_retisr = '0', det_retiva = '0', det_retiep = '0'; " + System.Environment.NewLine;
            // After this unconditional DROP, the CREATE TABLE below needs no IF NOT EXISTS.
            sp += "DROP TABLE IF EXISTS ticketsdetcomisiones; " + System.Environment.NewLine;
            sp += "CREATE TABLE ticketsdetcomisiones ";
            sp += "( ";
            sp += "    detc_idticket INT, ";
            sp += "    detc_idsucursal INT, ";
            sp += "    detc_idterminal INT, ";
            sp += "    detc_idtemp INT, ";
            sp += "    detc_importe DECIMAL(12, 2), ";
            sp += "    detc_importem1 DECIMAL(12, 2), ";
            sp += "    detc_idtipo INT, ";
            sp += "    detc_tipo VARCHAR(300), ";
            sp += "    detc_comision VARCHAR(14), ";
            // This key covers detc_idticket, detc_idsucursal and detc_idterminal, two columns more
            // than the SQL Server index.
            sp += "    KEY detc_idticket(detc_idticket, detc_idsucursal, detc_idterminal) ";
            sp += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + System.Environment.NewLine;
            sp += ClassC.FinMy("5-04072023");
            if (ClassC.GuardarSpNubeMy(sp))
            {
                // The procedure is called only after GuardarSpNubeMy returns true, and
                // LlamarSpNubeMy's result is returned as is.
                return ClassC.LlamarSpNubeMy("upmy");
            }
            return false;
        }
    }
}
