/*
 * Builds and runs schema-update steps in pairs: each GuardarSql method writes SQL Server text for
 * a procedure named upsql, and each GuardarMy method writes MySQL-family text for a procedure
 * named upmy. A Sql method first passes a DROP PROCEDURE IF EXISTS for upsql to
 * ClassC.BorrarSpNube. It then wraps its statements between InicioSql and FinSql, hands the text
 * to GuardarSpNube and, only if that returns true, calls LlamarSpNube with the same name; the My
 * methods follow the same path with InicioMy, FinMy, GuardarSpNubeMy and LlamarSpNubeMy. Some
 * steps depend on earlier ones, because AFTER placement needs its anchor column to exist and the
 * articulospromociones column swap follows the primary-key drop of the step before it. Every
 * method returns false at the first stage that fails, and true only when all its stages succeed.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Nube NOTA DE CREDITO - CFDI 4.0
        /// </summary>
        public bool GuardarSql6_15112024v1()
        {
            // Each GuardarSql method has this shape: drop upsql, build the new body, save it, then
            // call it, with each stage running only if the one before it returned true.
            string SQL = string.Empty;
            // If this returns false, nothing is built or saved and the method returns false
            // straight away.
            bool Correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Correcto)
            {
                // The name given here must match the one passed to LlamarSpNube below. Every Sql
                // step uses upsql, so each step drops and rebuilds the same procedure name.
                SQL = ClassC.InicioSql("upsql");
                // The ALTER sits inside an IF NOT EXISTS test on INFORMATION_SCHEMA.COLUMNS, so
                // running the step again on a database that already has cot_descuento changes
                // nothing.
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizaciones' AND [COLUMN_NAME] = 'cot_descuento' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // WITH VALUES makes SQL Server write the default '0' into rows that already exist,
                // so the Sql side needs no UPDATE while the My side does. The value is text:
                // NVARCHAR(14) holds at most 14 characters, so 12345678901.25 fits and
                // 123456789012.25 does not.
                SQL += "    ALTER TABLE cotizaciones ADD cot_descuento NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                // Each step passes its own label to FinSql, and the returned text is appended as
                // the end of the body.
                SQL += ClassC.FinSql("6-15112024v1");
                // Correcto now holds the save result, so a failed save skips the call and becomes
                // the method's return value.
                Correcto = ClassC.GuardarSpNube(SQL);
                if (Correcto)
                {
                    Correcto = ClassC.LlamarSpNube("upsql");
                }
            }
            return Correcto;
        }

        /// <summary>
        /// Same three stages as the step above, for cot_retisr, with the same guard and the same
        /// WITH VALUES default.
        /// </summary>
        public bool GuardarSql6_15112024v2()
        {
            string SQL = string.Empty;
            bool Correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Correcto)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizaciones' AND [COLUMN_NAME] = 'cot_retisr' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizaciones ADD cot_retisr NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-15112024v2");
                Correcto = ClassC.GuardarSpNube(SQL);
                if (Correcto)
                {
                    Correcto = ClassC.LlamarSpNube("upsql");
                }
            }
            return Correcto;
        }

        /// <summary>
        /// Adds cot_retiva the same way. The Sql side sets no column position, so this step does
        /// not need v2 to have run, unlike its My counterpart.
        /// </summary>
        public bool GuardarSql6_15112024v3()
        {
            string SQL = string.Empty;
            bool Correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Correcto)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizaciones' AND [COLUMN_NAME] = 'cot_retiva' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizaciones ADD cot_retiva NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-15112024v3");
                Correcto = ClassC.GuardarSpNube(SQL);
                if (Correcto)
                {
                    Correcto = ClassC.LlamarSpNube("upsql");
                }
            }
            return Correcto;
        }

        /// <summary>
        /// Adds cot_retiep under the same guard and default as the three cotizaciones steps above.
        /// </summary>
        public bool GuardarSql6_26112024()
        {
            string SQL = string.Empty;
            bool Correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Correcto)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizaciones' AND [COLUMN_NAME] = 'cot_retiep' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizaciones ADD cot_retiep NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-26112024");
                Correcto = ClassC.GuardarSpNube(SQL);
                if (Correcto)
                {
                    Correcto = ClassC.LlamarSpNube("upsql");
                }
            }
            return Correcto;
        }

        /// <summary>
        /// Servidor NOTA DE CREDITO - CFDI 4.0
        /// </summary>
        public bool GuardarMy6_15112024v1()
        {
            // The My steps make no separate drop call. The text starts with InicioMy for upmy, and
            // the same name is passed to LlamarSpNubeMy later.
            string SQL = ClassC.InicioMy("upmy");
            // AFTER cot_subtotal only sets the column position, but cot_subtotal must exist or the
            // whole ALTER fails. IF NOT EXISTS makes a rerun skip the add.
            SQL += "ALTER TABLE cotizaciones ADD COLUMN IF NOT EXISTS cot_descuento VARCHAR(14) AFTER cot_subtotal; " + Environment.NewLine;
            // The column is added with no default, so this UPDATE fills the rows that have none.
            // Step 6-06062024v1 may have added it already; the values saved since then are kept.
            SQL += "UPDATE cotizaciones SET cot_descuento = '0' WHERE cot_descuento IS NULL; " + Environment.NewLine;
            SQL += ClassC.FinMy("6-15112024v1");
            // The procedure is called only when saving the text returns true; a failed save is
            // returned as false.
            bool Correcto = ClassC.GuardarSpNubeMy(SQL);
            if (Correcto)
            {
                Correcto = ClassC.LlamarSpNubeMy("upmy");
            }
            return Correcto;
        }

        public bool GuardarMy6_15112024v2()
        {
            string SQL = ClassC.InicioMy("upmy");
            // Placed after cot_impuestos, so that column must exist. Because the fill is limited
            // to rows where the column IS NULL, a rerun leaves values already saved untouched.
            SQL += "ALTER TABLE cotizaciones ADD COLUMN IF NOT EXISTS cot_retisr VARCHAR(14) AFTER cot_impuestos; " + Environment.NewLine;
            SQL += "UPDATE cotizaciones SET cot_retisr = '0' WHERE cot_retisr IS NULL; " + Environment.NewLine;
            SQL += ClassC.FinMy("6-15112024v2");
            bool Correcto = ClassC.GuardarSpNubeMy(SQL);
            if (Correcto)
            {
                Correcto = ClassC.LlamarSpNubeMy("upmy");
            }
            return Correcto;
        }

        public bool GuardarMy6_15112024v3()
        {
            string SQL = ClassC.InicioMy("upmy");
            // AFTER cot_retisr ties this step to GuardarMy6_15112024v2: if v2 has not run,
            // cot_retisr is missing and this ALTER fails.
            SQL += "ALTER TABLE cotizaciones ADD COLUMN IF NOT EXISTS cot_retiva VARCHAR(14) AFTER cot_retisr; " + Environment.NewLine;
            SQL += "UPDATE cotizaciones SET cot_retiva = '0' WHERE cot_retiva IS NULL; " + Environment.NewLine;
            SQL += ClassC.FinMy("6-15112024v3");
            bool Correcto = ClassC.GuardarSpNubeMy(SQL);
            if (Correcto)
            {
                Correcto = ClassC.LlamarSpNubeMy("upmy");
            }
            return Correcto;
        }

        public bool GuardarMy6_26112024()
        {
            string SQL = ClassC.InicioMy("upmy");
            // Anchored on cot_retiva, so GuardarMy6_15112024v3 must run first. Together the three
            // steps give the order cot_retisr, cot_retiva, cot_retiep after cot_impuestos.
            SQL += "ALTER TABLE cotizaciones ADD COLUMN IF NOT EXISTS cot_retiep VARCHAR(14) AFTER cot_retiva; " + Environment.NewLine;
            SQL += "UPDATE cotizaciones SET cot_retiep = '0' WHERE cot_retiep IS NULL; " + Environment.NewLine;
            SQL += ClassC.FinMy("6-26112024");
            bool Correcto = ClassC.GuardarSpNubeMy(SQL);
            if (Correcto)
            {
                Correcto = ClassC.LlamarSpNubeMy("upmy");
            }
            return Correcto;
        }

        /// <summary>
        /// Nube CFDI G
        /// </summary>
        public bool GuardarSql6_01122024()
        {
            string SQL = string.Empty;
            bool Correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Correcto)
            {
                SQL = ClassC.InicioSql("upsql");
                // The table is dropped before it is created, so each run of this step starts with
                // an empty cfdisglobaltraslados and any rows it held are lost.
                SQL += "DROP TABLE IF EXISTS cfdisglobaltraslados; " + Environment.NewLine;
                SQL += "CREATE TABLE cfdisglobaltraslados ";
                SQL += "( ";
                // The three INT id columns carry no NOT NULL or key constraint, so duplicate or
                // NULL id triples are accepted.
                SQL += "    tra_idlocal INT, ";
                SQL += "    tra_idsucursallocal INT, ";
                SQL += "    tra_idterminallocal INT, ";
                // DECIMAL(12,2) keeps two places after the point and ten before, so the largest
                // value is 9999999999.99, and 1234.567 is stored as 1234.57.
                SQL += "    tra_base DECIMAL(12,2), ";
                SQL += "    tra_importe DECIMAL(12,2), ";
                SQL += "    tra_descripcion NVARCHAR(30) ";
                SQL += "); " + Environment.NewLine;
                // A non-unique nonclustered index over the three id columns serves lookups by that
                // triple. The table has no primary key.
                SQL += "CREATE NONCLUSTERED INDEX tra_idlocal ON cfdisglobaltraslados(tra_idlocal,tra_idsucursallocal,tra_idterminallocal);" + Environment.NewLine;
                SQL += ClassC.FinSql("6-01122024");
                Correcto = ClassC.GuardarSpNube(SQL);
                if (Correcto)
                {
                    Correcto = ClassC.LlamarSpNube("upsql");
                }
            }
            return Correcto;
        }

        /// <summary>
        /// Servidor CFDI G
        /// </summary>
        public bool GuardarMy6_01122024()
        {
            string SQL = ClassC.InicioMy("upmy");
            // The DROP runs first, so the IF NOT EXISTS on the CREATE always finds no table. Like
            // its Sql counterpart, the step rebuilds the table empty on every run.
            SQL += "DROP TABLE IF EXISTS cfdisglobaltraslados; " + Environment.NewLine;
            SQL += "CREATE TABLE IF NOT EXISTS cfdisglobaltraslados ";
            SQL += "( ";
            SQL += "    tra_idlocal INT, ";
            SQL += "    tra_idsucursallocal INT, ";
            SQL += "    tra_idterminallocal INT, ";
            SQL += "    tra_base DECIMAL(12,2), ";
            SQL += "    tra_importe DECIMAL(12,2), ";
            SQL += "    tra_descripcion VARCHAR(30), ";
            // The KEY clause makes a non-unique index on the same three id columns as the Sql
            // side's nonclustered index.
            SQL += "    KEY tra_idlocal(tra_idlocal,tra_idsucursallocal,tra_idterminallocal) ";
            SQL += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            SQL += ClassC.FinMy("6-01122024");
            bool Correcto = ClassC.GuardarSpNubeMy(SQL);
            if (Correcto)
            {
                Correcto = ClassC.LlamarSpNubeMy("upmy");
            }
            return Correcto;
        }

        /// <summary>
        /// Nube CXP
        /// </summary>
        public bool GuardarSql6_03122024()
        {
            string SQL = string.Empty;
            bool Correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Correcto)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'compras' AND [COLUMN_NAME] = 'cxp_idajuste' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // Unlike the NVARCHAR columns in cotizaciones, cxp_idajuste is an INT, and WITH
                // VALUES writes its default 0 into existing rows.
                SQL += "    ALTER TABLE compras ADD cxp_idajuste INT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-03122024");
                Correcto = ClassC.GuardarSpNube(SQL);
                if (Correcto)
                {
                    Correcto = ClassC.LlamarSpNube("upsql");
                }
            }
            return Correcto;
        }

        /// <summary>
        /// Servidor CXP
        /// </summary>
        public bool GuardarMy6_03122024()
        {
            string SQL = ClassC.InicioMy("upmy");
            // cxp_idpedido must exist for the AFTER position.
            SQL += "ALTER TABLE compras ADD COLUMN IF NOT EXISTS cxp_idajuste INT AFTER cxp_idpedido; " + Environment.NewLine;
            // Unlike the cotizaciones steps, this UPDATE has no WHERE, so it writes 0 into every
            // compras row each time it runs, not only rows the new column left empty.
            SQL += "UPDATE compras SET cxp_idajuste = 0; " + Environment.NewLine;
            SQL += ClassC.FinMy("6-03122024");
            bool Correcto = ClassC.GuardarSpNubeMy(SQL);
            if (Correcto)
            {
                Correcto = ClassC.LlamarSpNubeMy("upmy");
            }
            return Correcto;
        }

        /// <summary>
        /// Nube DINERO EN EFECTIVO POR PROGRAMAR - CORTEZ
        /// Nube CORTEZ
        /// </summary>
        public bool GuardarSql6_04122024()
        {
            string SQL = string.Empty;
            bool Correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Correcto)
            {
                SQL = ClassC.InicioSql("upsql");
                // Each block below adds one flag column only if INFORMATION_SCHEMA shows it
                // missing. Seven go to ambienteventas, then four to each of ambientecortesz and
                // ambientecortesx, all TINYINT with WITH VALUES defaults.
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarretdinlibre' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE ambienteventas ADD amb_mostrarretdinlibre TINYINT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarentdinlibre' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE ambienteventas ADD amb_mostrarentdinlibre TINYINT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarretboveda' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // amb_mostrarretboveda is the only flag in this step that defaults to 1; the My
                // step sets the same value with its UPDATE.
                SQL += "    ALTER TABLE ambienteventas ADD amb_mostrarretboveda TINYINT NULL DEFAULT 1 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarvalesaempleado' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE ambienteventas ADD amb_mostrarvalesaempleado TINYINT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarpagoproveedor' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE ambienteventas ADD amb_mostrarpagoproveedor TINYINT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarpagoservicios' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE ambienteventas ADD amb_mostrarpagoservicios TINYINT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarpagonomina' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE ambienteventas ADD amb_mostrarpagonomina TINYINT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The same four columns go to ambientecortesz here and to ambientecortesx further
                // down. Each table is checked on its own, so one can already have a column while
                // the other does not.
                SQL += "    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirimpfacglobal' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE ambientecortesz ADD amb_imprimirimpfacglobal TINYINT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirentradasmenossalidas' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE ambientecortesz ADD amb_imprimirentradasmenossalidas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_enviarimpfacglobal' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE ambientecortesz ADD amb_enviarimpfacglobal TINYINT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_enviarentradasmenossalidas' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE ambientecortesz ADD amb_enviarentradasmenossalidas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirimpfacglobal' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE ambientecortesx ADD amb_imprimirimpfacglobal TINYINT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirentradasmenossalidas' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE ambientecortesx ADD amb_imprimirentradasmenossalidas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_enviarimpfacglobal' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE ambientecortesx ADD amb_enviarimpfacglobal TINYINT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_enviarentradasmenossalidas' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE ambientecortesx ADD amb_enviarentradasmenossalidas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                // Under EXISTS, SELECT TOP 1 1 behaves the same as the SELECT * used by the other
                // guards.
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT TOP 1 1 ";
                SQL += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'articulospromociones' AND [COLUMN_NAME] = 'artp_idxxx' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // GuardarSql6_05122024 later fills artp_idxxx from artp_id and renames it to
                // artp_id. Until that copy runs, its default 0 covers existing rows.
                SQL += "    ALTER TABLE articulospromociones ADD artp_idxxx INT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                // The primary key's name is read from TABLE_CONSTRAINTS because it is not written
                // in this text. The variable is NULL when articulospromociones in dbo has no
                // primary key.
                SQL += "DECLARE @PKartprom sysname = ";
                SQL += "(SELECT CONSTRAINT_NAME ";
                SQL += " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                SQL += " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'articulospromociones' ";
                SQL += ") " + Environment.NewLine;
                // With no primary key the drop is skipped, so this part can run again without
                // error.
                SQL += "IF @PKartprom IS NOT NULL " + Environment.NewLine;
                SQL += "BEGIN ";
                // DROP CONSTRAINT needs a literal name, so the statement is assembled as a string
                // and run through sp_executesql.
                SQL += "    DECLARE @SQL_PKartprom NVARCHAR(MAX) = 'ALTER TABLE dbo.articulospromociones DROP CONSTRAINT ' + @PKartprom ";
                SQL += "    EXEC sp_executesql @SQL_PKartprom; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-04122024");
                Correcto = ClassC.GuardarSpNube(SQL);
                if (Correcto)
                {
                    Correcto = ClassC.LlamarSpNube("upsql");
                }
            }
            return Correcto;
        }

        /// <summary>
        /// Servidor DINERO EN EFECTIVO POR PROGRAMAR
        /// Servidor CORTEZ
        /// </summary>
        public bool GuardarMy6_04122024()
        {
            string SQL = ClassC.InicioMy("upmy");
            // Each column is placed after the one added just before it, so these ALTERs must stay
            // in this order. Only the first depends on an existing column,
            // amb_mostrarcreditopendiente.
            SQL += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarretdinlibre TINYINT AFTER amb_mostrarcreditopendiente; " + Environment.NewLine;
            SQL += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarentdinlibre TINYINT AFTER amb_mostrarretdinlibre; " + Environment.NewLine;
            SQL += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarretboveda TINYINT AFTER amb_mostrarentdinlibre; " + Environment.NewLine;
            SQL += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarvalesaempleado TINYINT AFTER amb_mostrarretboveda; " + Environment.NewLine;
            SQL += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarpagoproveedor TINYINT AFTER amb_mostrarvalesaempleado; " + Environment.NewLine;
            SQL += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarpagoservicios TINYINT AFTER amb_mostrarpagoproveedor; " + Environment.NewLine;
            SQL += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarpagonomina TINYINT AFTER amb_mostrarpagoservicios; " + Environment.NewLine;
            // The UPDATE has no WHERE, so every ambienteventas row gets these values each time the
            // step runs, and any value set after an earlier run is written over.
            // amb_mostrarretboveda gets 1, matching the Sql default.
            SQL += "UPDATE ambienteventas SET " + Environment.NewLine;
            SQL += "amb_mostrarretdinlibre = 0, " + Environment.NewLine;
            SQL += "amb_mostrarentdinlibre = 0, " + Environment.NewLine;
            SQL += "amb_mostrarretboveda = 1, " + Environment.NewLine;
            SQL += "amb_mostrarvalesaempleado = 0, " + Environment.NewLine;
            SQL += "amb_mostrarpagoproveedor = 0, " + Environment.NewLine;
            SQL += "amb_mostrarpagoservicios = 0, " + Environment.NewLine;
            SQL += "amb_mostrarpagonomina = 0; " + Environment.NewLine;
            // The imprimir pair is anchored on amb_imprimirventasm2 and the enviar pair on
            // amb_enviarventasm2, so both columns must already exist in ambientecortesz.
            SQL += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimirimpfacglobal TINYINT AFTER amb_imprimirventasm2; " + Environment.NewLine;
            SQL += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimirentradasmenossalidas TINYINT AFTER amb_imprimirimpfacglobal; " + Environment.NewLine;
            SQL += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarimpfacglobal TINYINT AFTER amb_enviarventasm2; " + Environment.NewLine;
            SQL += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarentradasmenossalidas TINYINT AFTER amb_enviarimpfacglobal; " + Environment.NewLine;
            SQL += "UPDATE ambientecortesz SET " + Environment.NewLine;
            SQL += "amb_imprimirimpfacglobal = 0, " + Environment.NewLine;
            SQL += "amb_imprimirentradasmenossalidas = 0, " + Environment.NewLine;
            SQL += "amb_enviarimpfacglobal = 0, " + Environment.NewLine;
            SQL += "amb_enviarentradasmenossalidas = 0; " + Environment.NewLine;
            // The same four columns, anchors and unconditional reset to 0 are applied to
            // ambientecortesx.
            SQL += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimirimpfacglobal TINYINT AFTER amb_imprimirventasm2; " + Environment.NewLine;
            SQL += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimirentradasmenossalidas TINYINT AFTER amb_imprimirimpfacglobal; " + Environment.NewLine;
            SQL += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarimpfacglobal TINYINT AFTER amb_enviarventasm2; " + Environment.NewLine;
            SQL += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarentradasmenossalidas TINYINT AFTER amb_enviarimpfacglobal; " + Environment.NewLine;
            SQL += "UPDATE ambientecortesx SET " + Environment.NewLine;
            SQL += "amb_imprimirimpfacglobal = 0, " + Environment.NewLine;
            SQL += "amb_imprimirentradasmenossalidas = 0, " + Environment.NewLine;
            SQL += "amb_enviarimpfacglobal = 0, " + Environment.NewLine;
            SQL += "amb_enviarentradasmenossalidas = 0; " + Environment.NewLine;
            // MODIFY restates artp_id as a plain INT, so attributes not listed, such as
            // AUTO_INCREMENT, are removed. If the column was AUTO_INCREMENT, the primary key could
            // not be dropped while it stayed so, which is why this comes before the DROP INDEX.
            SQL += "ALTER TABLE articulospromociones MODIFY IF EXISTS artp_id INT; " + Environment.NewLine;
            // IF EXISTS lets a rerun pass once the primary key is gone.
            SQL += "ALTER TABLE articulospromociones DROP INDEX IF EXISTS `PRIMARY`; " + Environment.NewLine;
            SQL += ClassC.FinMy("6-04122024");
            bool Correcto = ClassC.GuardarSpNubeMy(SQL);
            if (Correcto)
            {
                Correcto = ClassC.LlamarSpNubeMy("upmy");
            }
            return Correcto;
        }

        /// <summary>
        /// Nube DINERO EN EFECTIVO POR PROGRAMAR - COMPRAS
        /// </summary>
        public bool GuardarSql6_05122024()
        {
            string SQL = string.Empty;
            bool Correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Correcto)
            {
                SQL = ClassC.InicioSql("upsql");
                // The branch runs only while artp_idxxx exists. After the rename below it is gone,
                // so a second run skips the whole swap.
                SQL += "IF EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'articulospromociones' AND [COLUMN_NAME] = 'artp_idxxx' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // The index on artp_id is removed first, because SQL Server refuses to drop a
                // column that an index still depends on.
                SQL += "    DROP INDEX IF EXISTS artp_id ON articulospromociones; " + Environment.NewLine;
                // Running the UPDATE through sp_executesql means its column names are resolved
                // when it executes, not when the procedure text is compiled. Each row's artp_id is
                // copied, replacing the default 0 in artp_idxxx.
                SQL += "    EXEC sp_executesql N'UPDATE articulospromociones SET artp_idxxx = artp_id'; " + Environment.NewLine;
                // If artp_id belongs to the primary key, this drop fails unless
                // GuardarSql6_04122024 has already removed that key.
                SQL += "    ALTER TABLE articulospromociones DROP COLUMN artp_id; " + Environment.NewLine;
                // sp_rename with 'COLUMN' gives the copied values the old name, now in a nullable
                // INT column without the old column's key.
                SQL += "    EXEC sp_rename 'articulospromociones.artp_idxxx', 'artp_id', 'COLUMN'; " + Environment.NewLine;
                // The index is rebuilt on the renamed column under the same name as the one
                // dropped above.
                SQL += "    CREATE NONCLUSTERED INDEX artp_id ON articulospromociones(artp_id); " + Environment.NewLine;
                SQL += "END " + Environment.NewLine;
                // This ALTER is not guarded, so it runs on every call. DECIMAL(9,6) gives six
                // places after the point and three before, so 12.5 is held as 12.500000. The
                // largest value is 999.999999, and existing values of 1000 or more make the ALTER
                // fail.
                SQL += "ALTER TABLE articulospromocionesdetalle ALTER COLUMN artpd_porciento DECIMAL(9,6);" + Environment.NewLine;
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'comprasdetalle' AND [COLUMN_NAME] = 'cxpd_cantidadporcontenido' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // NVARCHAR(15) text, one character wider than the cotizaciones columns, with '0'
                // written into existing rows.
                SQL += "    ALTER TABLE comprasdetalle ADD cxpd_cantidadporcontenido NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-05122024");
                Correcto = ClassC.GuardarSpNube(SQL);
                if (Correcto)
                {
                    Correcto = ClassC.LlamarSpNube("upsql");
                }
            }
            return Correcto;
        }

        /// <summary>
        /// Servidor DINERO EN EFECTIVO POR PROGRAMAR - COMPRAS
        /// </summary>
        public bool GuardarMy6_05122024()
        {
            string SQL = ClassC.InicioMy("upmy");
            // MODIFY IF EXISTS skips the change when the column is missing; the same DECIMAL(9,6)
            // range applies as on the Sql side.
            SQL += "ALTER TABLE articulospromocionesdetalle MODIFY IF EXISTS artpd_porciento DECIMAL(9,6);" + Environment.NewLine;
            SQL += "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_cantidadporcontenido VARCHAR(15) AFTER cxpd_contenido; " + Environment.NewLine;
            // There is no WHERE here, so every comprasdetalle row is set to '0' on each run, not
            // only rows the new column left empty.
            SQL += "UPDATE comprasdetalle SET cxpd_cantidadporcontenido = '0'; " + Environment.NewLine;
            SQL += ClassC.FinMy("6-05122024");
            bool Correcto = ClassC.GuardarSpNubeMy(SQL);
            if (Correcto)
            {
                Correcto = ClassC.LlamarSpNubeMy("upmy");
            }
            return Correcto;
        }

        /// <summary>
        /// Nube COMPRAS
        /// </summary>
        public bool GuardarSql6_06122024()
        {
            string SQL = string.Empty;
            bool Correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Correcto)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'comprasdetalle' AND [COLUMN_NAME] = 'cxpd_total' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // Added the same guarded way as cxpd_cantidadporcontenido, as NVARCHAR(15)
                // defaulting to '0'.
                SQL += "    ALTER TABLE comprasdetalle ADD cxpd_total NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06122024");
                Correcto = ClassC.GuardarSpNube(SQL);
                if (Correcto)
                {
                    Correcto = ClassC.LlamarSpNube("upsql");
                }
            }
            return Correcto;
        }

        /// <summary>
        /// Servidor COMPRAS
        /// </summary>
        public bool GuardarMy6_06122024()
        {
            string SQL = ClassC.InicioMy("upmy");
            // AFTER cxpd_impuesto needs that column. The UPDATE that follows resets every row to
            // '0'.
            SQL += "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_total VARCHAR(15) AFTER cxpd_impuesto; " + Environment.NewLine;
            SQL += "UPDATE comprasdetalle SET cxpd_total = '0'; " + Environment.NewLine;
            SQL += ClassC.FinMy("6-06122024");
            bool Correcto = ClassC.GuardarSpNubeMy(SQL);
            if (Correcto)
            {
                Correcto = ClassC.LlamarSpNubeMy("upmy");
            }
            return Correcto;
        }

        public bool GuardarSql6_07122024()
        {
            string SQL = string.Empty;
            bool Correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Correcto)
            {
                // There are no statements between the start and end text. The step still drops,
                // saves and calls upsql, so its only effect is what InicioSql and FinSql produce
                // for its label.
                SQL = ClassC.InicioSql("upsql");
                SQL += ClassC.FinSql("6-07122024");
                Correcto = ClassC.GuardarSpNube(SQL);
                if (Correcto)
                {
                    Correcto = ClassC.LlamarSpNube("upsql");
                }
            }
            return Correcto;
        }

        public bool GuardarMy6_07122024()
        {
            // Empty like its Sql partner: the saved text is only the InicioMy and FinMy output for
            // this label.
            string SQL = ClassC.InicioMy("upmy");
            SQL += ClassC.FinMy("6-07122024");
            bool Correcto = ClassC.GuardarSpNubeMy(SQL);
            if (Correcto)
            {
                Correcto = ClassC.LlamarSpNubeMy("upmy");
            }
            return Correcto;
        }

        public bool GuardarSql6_08122024()
        {
            string SQL = string.Empty;
            bool Correcto = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Correcto)
            {
                SQL = ClassC.InicioSql("upsql");
                // Another step with no statements of its own, built the same way as
                // GuardarSql6_07122024.
                SQL += ClassC.FinSql("6-08122024");
                Correcto = ClassC.GuardarSpNube(SQL);
                if (Correcto)
                {
                    Correcto = ClassC.LlamarSpNube("upsql");
                }
            }
            return Correcto;
        }

        public bool GuardarMy6_08122024()
        {
            string SQL = ClassC.InicioMy("upmy");
            // Same as GuardarMy6_07122024 except for the label passed to FinMy.
            SQL += ClassC.FinMy("6-08122024");
            bool Correcto = ClassC.GuardarSpNubeMy(SQL);
            if (Correcto)
            {
                Correcto = ClassC.LlamarSpNubeMy("upmy");
            }
            return Correcto;
        }
    }
}
