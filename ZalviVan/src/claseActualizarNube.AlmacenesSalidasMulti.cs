/*
 * Schema upgrade steps for the cloud databases. Each public method handles one version mark for
 * one engine: the GuardarSql methods target SQL Server through the upsql procedure and the
 * GuardarMy methods target MySQL through upmy. A method builds the body of a stored procedure as
 * one string between the InicioSql/InicioMy and FinSql/FinMy wrappers, with the version mark
 * passed to the closing wrapper. It hands the string to a ClassC save call and runs the procedure
 * only if the save returned true, returning the last boolean. Most steps are guarded with IF
 * EXISTS or IF NOT EXISTS so a rerun skips finished work, but the recreated tables and the
 * unconditional UPDATE statements are rewritten every time. On SQL Server, GuardarSql6_09112024
 * must run before GuardarSql6_10112024, because the second consumes the column and the dropped
 * primary key that the first leaves behind.
 */
using System;
using System.Windows.Forms;
using System.Management;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using Telerik.Reporting.Processing;
using System.Text.Json;
using System.Net.Mail;
using System.Security.Cryptography;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Two procedures run in order. The first carries only the version mark; the second
        /// rebuilds the versatile table through the Jalmenia save and call, and it runs only if the
        /// first one succeeded.
        /// </summary>
        public bool GuardarMy6_27092024()
        {
            string sSql;
            bool bResultado;
            // The first script has nothing between the opening and closing wrappers, so the saved
            // procedure carries only the version mark given to FinMy.
            sSql = ClassC.InicioMy("upmy");

            sSql += ClassC.FinMy("6-27092024");

            // A false save leaves bResultado false, so neither the call nor the second procedure
            // below is attempted.
            bResultado = ClassC.GuardarSpNubeMy(sSql);

            if (bResultado)
            {
                // The call result replaces the save result, so a failed run also skips the
                // versatile rebuild and is what the method returns.
                bResultado = ClassC.LlamarSpNubeMy("upmy");
            }

            if (bResultado)
            {
                // The second script reuses the name upmy. Because DROP TABLE runs first, CREATE's
                // IF NOT EXISTS never finds an existing table, and every run leaves versatile
                // holding exactly the single row inserted below.
                sSql = ClassC.InicioMy("upmy");
                // Verifica si la tabla existe y eliminarla si es necesario
                sSql += "DROP TABLE IF EXISTS versatile; " + Environment.NewLine;

                // Crear la tabla si no existe
                sSql += "CREATE TABLE IF NOT EXISTS versatile ";
                sSql += "( ";
                sSql += "    ver_id INT, ";
                sSql += "    ver_db VARCHAR(20), ";
                sSql += "    ver_appinventario VARCHAR(20), ";
                sSql += "    ver_apprestcomandero VARCHAR(20), ";
                sSql += "    ver_appvendedores VARCHAR(20), ";
                sSql += "    ver_appestetica VARCHAR(20), ";
                // KEY declares a plain, non-unique index on ver_id; nothing here stops a second
                // row with the same id, but the drop and recreate keep the table at one row.
                sSql += "    KEY ver_id(ver_id) ";
                sSql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

                // Inserción de datos en la tabla
                sSql += "INSERT INTO versatile ";
                sSql += "(";
                sSql += "ver_id, ";
                sSql += "ver_db, ";
                sSql += "ver_appinventario, ";
                sSql += "ver_apprestcomandero, ";
                sSql += "ver_appvendedores, ";
                sSql += "ver_appestetica ";
                sSql += ") VALUES(";
                // The inserted row has ver_id 1 and text values in the same format as the marks
                // given to FinMy.
                sSql += "1, ";
                sSql += "'6-26092024', ";
                sSql += "'5-23112023', ";
                sSql += "'5-23112023', ";
                sSql += "'5-23112023', ";
                sSql += "'5-23112023' ";
                sSql += "); " + Environment.NewLine;

                // The closing wrapper gets string.Empty here instead of a version mark like the
                // one passed to the first script.
                sSql += ClassC.FinMy(string.Empty);

                // This script goes through the Jalmenia save and call pair rather than
                // GuardarSpNubeMy and LlamarSpNubeMy. The outcome of this pair becomes the
                // method's result.
                bResultado = ClassC.GuardarSpJalmeniaNubeMy(sSql);

                if (bResultado)
                {
                    bResultado = ClassC.LlamarSpJalmeniaNubeMy("upmy");
                }
            }
            return bResultado;
        }

        /// <summary>
        /// Adds tic_cuentatemporal to tickets and ticketscp on SQL Server. It returns false without
        /// building anything if the old upsql procedure cannot be dropped, and otherwise returns
        /// the save result or the run result.
        /// </summary>
        public bool GuardarSql6_28102024()
        {
            string sSql = string.Empty;
            bool bResultado = false;

            // The drop happens before the new text is saved. If BorrarSpNube returns false, the
            // method skips everything inside the if and returns that false.
            bResultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (bResultado)
            {
                //--6-28102024 Se agrega campo tic_cuentatemporal en tablas tickets y ticketscp
                sSql = ClassC.InicioSql("upsql");
                // The INFORMATION_SCHEMA check makes the ALTER run only when the column is
                // missing, so running the procedure twice does not fail on a duplicate column.
                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_cuentatemporal' ";
                sSql += ") ";
                sSql += "BEGIN ";
                // WITH VALUES makes SQL Server write the default 0 into rows that already exist;
                // without it, a nullable added column would leave those rows NULL.
                sSql += "    ALTER TABLE tickets ADD tic_cuentatemporal INT NULL DEFAULT 0 WITH VALUES; ";
                sSql += "END ";

                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ticketscp' AND [COLUMN_NAME] = 'tic_cuentatemporal' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    ALTER TABLE ticketscp ADD tic_cuentatemporal INT NULL DEFAULT 0 WITH VALUES; ";
                sSql += "END ";

                sSql += ClassC.FinSql("6-28102024");

                // GuardarSpNube receives the full procedure text; LlamarSpNube is reached only
                // when it returns true.
                bResultado = ClassC.GuardarSpNube(sSql);

                if (bResultado)
                {
                    bResultado = ClassC.LlamarSpNube("upsql");
                }
            }
            return bResultado;
        }

        /// <summary>
        /// MySQL counterpart of the tic_cuentatemporal change, using the same save and call
        /// sequence through upmy.
        /// </summary>
        public bool GuardarMy6_28102024()
        {
            string sSql;
            bool bResultado;

            sSql = ClassC.InicioMy("upmy");

            // AFTER tic_enviado2 places the new column and needs that column to exist in tickets.
            // IF NOT EXISTS turns the add into a no-op on later runs.
            sSql += "ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_cuentatemporal INT AFTER tic_enviado2; ";
            // The UPDATE has no WHERE and no guard, so every run sets tic_cuentatemporal back to 0
            // on every row. The column is added without a DEFAULT, so rows inserted later hold
            // NULL unless a value is given.
            sSql += "UPDATE tickets SET tic_cuentatemporal = 0; ";

            sSql += "ALTER TABLE ticketscp ADD COLUMN IF NOT EXISTS tic_cuentatemporal INT AFTER tic_enviado2; ";
            // Same two steps for ticketscp, which also needs tic_enviado2 to exist for the AFTER
            // clause.
            sSql += "UPDATE ticketscp SET tic_cuentatemporal = 0; ";

            sSql += ClassC.FinMy("6-28102024");

            bResultado = ClassC.GuardarSpNubeMy(sSql);

            if (bResultado)
            {
                bResultado = ClassC.LlamarSpNubeMy("upmy");
            }
            return bResultado;
        }

        /// <summary>
        /// Creates the almacenessalidasmulti header table and its almacenessalidasmultidetalle
        /// detail table on SQL Server. Both are dropped first if present, so each run starts them
        /// empty.
        /// </summary>
        public bool GuardarSql6_01112024()
        {
            string sSql = string.Empty;
            bool bResultado = false;

            bResultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (bResultado)
            {
                sSql = ClassC.InicioSql("upsql");

                //SALIDAS MULTIPLES
                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sSql += "    WHERE[TABLE_NAME] = 'almacenessalidasmulti' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "DROP TABLE almacenessalidasmulti; ";
                sSql += "END " + Environment.NewLine;

                // No primary key is declared. The money totals are stored as NVARCHAR(15) text,
                // not as numbers.
                sSql += "CREATE TABLE almacenessalidasmulti ";
                sSql += "( ";
                sSql += "    alm_id INT, ";
                sSql += "    alm_idsucursal INT, ";
                sSql += "    alm_idterminal INT, ";
                sSql += "    alm_fecha DATETIME, ";
                sSql += "    alm_totalprecio NVARCHAR(15), ";
                sSql += "    alm_totalcosto NVARCHAR(15), ";
                sSql += "    alm_totaliva NVARCHAR(15), ";
                sSql += "    alm_totalimpuesto NVARCHAR(15), ";
                sSql += "    alm_idempleado INT, ";
                sSql += "    alm_nombreempleado NVARCHAR(300), ";
                sSql += "    alm_inventario INT, ";
                sSql += "    alm_fechainventario DATETIME, ";
                sSql += "    alm_comentarios NVARCHAR(MAX) ";
                sSql += "); ";
                // The nonclustered index on alm_fecha is non-unique and is created right after the
                // table in the same batch.
                sSql += "CREATE NONCLUSTERED INDEX alm_fecha ON almacenessalidasmulti(alm_fecha); " + Environment.NewLine;

                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.TABLES ";
                sSql += "    WHERE[TABLE_NAME] = 'almacenessalidasmultidetalle' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "DROP TABLE almacenessalidasmultidetalle; ";
                sSql += "END " + Environment.NewLine;

                // No foreign key is declared here; det_idsalida only gets a non-unique
                // nonclustered index after the table is created.
                sSql += "CREATE TABLE almacenessalidasmultidetalle ";
                sSql += "( ";
                sSql += "    det_idsalida INT, ";
                sSql += "    det_idarticulo INT, ";
                sSql += "    det_cantidad NVARCHAR(15), ";
                sSql += "    det_cantidad2 NVARCHAR(15), ";
                sSql += "    det_descripcion NVARCHAR(MAX), ";
                sSql += "    det_idumc INT, ";
                // DECIMAL(13, 3) allows ten digits before the point and three after, for example
                // 1234567890.123; a larger quantity makes the insert fail with an overflow.
                sSql += "    det_contenido DECIMAL(13, 3), ";
                sSql += "    det_idumv INT, ";
                sSql += "    det_idumv2 INT, ";
                sSql += "    det_cantidadfinal DECIMAL(13,3), ";
                sSql += "    det_costo NVARCHAR(15), ";
                sSql += "    det_iva NVARCHAR(15), ";
                sSql += "    det_impuestos NVARCHAR(15), ";
                sSql += "    det_costoimporte NVARCHAR(15), ";
                sSql += "    det_precio NVARCHAR(15), ";
                sSql += "    det_importe NVARCHAR(15), ";
                sSql += "    det_idalmacenorigen INT, ";
                sSql += "    det_idalmacendestino INT, ";
                sSql += "    det_nombrealmacenorigen NVARCHAR(300), ";
                sSql += "    det_nombrealmacendestino NVARCHAR(300) ";
                sSql += "); ";
                sSql += "CREATE NONCLUSTERED INDEX det_idsalida ON almacenessalidasmultidetalle(det_idsalida); " + Environment.NewLine;

                // The closing wrapper receives this step's mark, and the save and call follow the
                // same pattern as the other SQL Server methods.
                sSql += ClassC.FinSql("6-01112024");

                bResultado = ClassC.GuardarSpNube(sSql);

                if (bResultado)
                {
                    bResultado = ClassC.LlamarSpNube("upsql");
                }
            }
            return bResultado;
        }

        /// <summary>
        /// MySQL counterpart of the salidas múltiples tables. It uses TEXT where SQL Server uses
        /// NVARCHAR(MAX), and declares the indexes inline with KEY.
        /// </summary>
        public bool GuardarMy6_01112024()
        {
            string sSql;
            bool bResultado;

            sSql = ClassC.InicioMy("upmy");

            // Because the DROP runs first, the IF NOT EXISTS on the CREATE never applies, and any
            // stored rows are lost on every run.
            sSql += "DROP TABLE IF EXISTS almacenessalidasmulti; " + Environment.NewLine;
            sSql += "CREATE TABLE IF NOT EXISTS almacenessalidasmulti ";
            sSql += "( ";
            sSql += "    alm_id INT, ";
            sSql += "    alm_idsucursal INT, ";
            sSql += "    alm_idterminal INT, ";
            sSql += "    alm_fecha DATETIME, ";
            sSql += "    alm_totalprecio VARCHAR(15), ";
            sSql += "    alm_totalcosto VARCHAR(15), ";
            sSql += "    alm_totaliva VARCHAR(15), ";
            sSql += "    alm_totalimpuesto VARCHAR(15), ";
            sSql += "    alm_idempleado INT, ";
            sSql += "    alm_nombreempleado VARCHAR(300), ";
            sSql += "    alm_inventario INT, ";
            sSql += "    alm_fechainventario DATETIME, ";
            sSql += "    alm_comentarios TEXT, ";
            // KEY alm_fecha is a non-unique index, matching the nonclustered index on the SQL
            // Server side.
            sSql += "    KEY alm_fecha(alm_fecha) ";
            sSql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            sSql += "DROP TABLE IF EXISTS almacenessalidasmultidetalle; " + Environment.NewLine;
            sSql += "CREATE TABLE IF NOT EXISTS almacenessalidasmultidetalle ";
            sSql += "( ";
            sSql += "    det_idsalida INT, ";
            sSql += "    det_idarticulo INT, ";
            sSql += "    det_cantidad VARCHAR(15), ";
            sSql += "    det_cantidad2 VARCHAR(15), ";
            sSql += "    det_descripcion TEXT, ";
            sSql += "    det_idumc INT, ";
            sSql += "    det_contenido DECIMAL(13, 3), ";
            sSql += "    det_idumv INT, ";
            sSql += "    det_idumv2 INT, ";
            sSql += "    det_cantidadfinal DECIMAL(13,3), ";
            sSql += "    det_costo VARCHAR(15), ";
            sSql += "    det_iva VARCHAR(15), ";
            sSql += "    det_impuestos VARCHAR(15), ";
            sSql += "    det_costoimporte VARCHAR(15), ";
            sSql += "    det_precio VARCHAR(15), ";
            sSql += "    det_importe VARCHAR(15), ";
            sSql += "    det_idalmacenorigen INT, ";
            sSql += "    det_idalmacendestino INT, ";
            sSql += "    det_nombrealmacenorigen VARCHAR(300), ";
            sSql += "    det_nombrealmacendestino VARCHAR(300), ";
            // det_idsalida is indexed but not constrained; the DECIMAL(13,3) columns have the same
            // range as on SQL Server.
            sSql += "    KEY det_idsalida(det_idsalida) ";
            sSql += ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            sSql += ClassC.FinMy("6-01112024");

            bResultado = ClassC.GuardarSpNubeMy(sSql);

            if (bResultado)
            {
                bResultado = ClassC.LlamarSpNubeMy("upmy");
            }
            return bResultado;
        }

        /// <summary>
        /// Prepares almacenesajustes on SQL Server: it adds the inventory date column and the
        /// almaju_idxxx staging column, drops almaju_idlocal, and removes the primary key.
        /// GuardarSql6_10112024 depends on both the staging column and the missing key.
        /// </summary>
        public bool GuardarSql6_09112024()
        {
            string sSql = string.Empty;
            bool bResultado = false;

            bResultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (bResultado)
            {
                sSql = ClassC.InicioSql("upsql");
                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'almacenesajustes' AND [COLUMN_NAME] = 'almaju_fechainventario' ";
                sSql += ") ";
                sSql += "BEGIN ";
                // The fixed default is written into existing rows by WITH VALUES, so none of them
                // are left NULL after the add.
                sSql += "    ALTER TABLE almacenesajustes ADD almaju_fechainventario DATETIME NULL DEFAULT '1900-01-01 00:00:00' WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'almacenesajustes' AND [COLUMN_NAME] = 'almaju_idxxx' ";
                sSql += ") ";
                sSql += "BEGIN ";
                // almaju_idxxx starts at 0 in every existing row; GuardarSql6_10112024 later
                // copies almaju_id into it and renames it.
                sSql += "    ALTER TABLE almacenesajustes ADD almaju_idxxx INT NULL DEFAULT 0 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += "ALTER TABLE almacenesajustes DROP COLUMN IF EXISTS almaju_idlocal; " + Environment.NewLine;

                // Primary key names on SQL Server can be generated, so the name is read from
                // INFORMATION_SCHEMA for dbo.almacenesajustes. A table has at most one primary
                // key, so the subquery yields one value or NULL.
                sSql += "DECLARE @PKalmajus sysname = ";
                sSql += "(SELECT CONSTRAINT_NAME ";
                sSql += " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                sSql += " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'almacenesajustes' ";
                sSql += ") " + Environment.NewLine;

                // When no primary key is left, for example on a rerun, @PKalmajus is NULL and the
                // drop is skipped.
                sSql += "IF @PKalmajus IS NOT NULL " + Environment.NewLine;
                sSql += "BEGIN ";
                // DROP CONSTRAINT needs the name written literally and does not accept a variable,
                // so the statement is built as text and run through sp_executesql.
                sSql += "    DECLARE @SQL_PKalmajus NVARCHAR(MAX) = 'ALTER TABLE dbo.almacenesajustes DROP CONSTRAINT ' + @PKalmajus ";
                sSql += "    EXEC sp_executesql @SQL_PKalmajus; ";
                sSql += "END " + Environment.NewLine;

                sSql += ClassC.FinSql("6-09112024");

                bResultado = ClassC.GuardarSpNube(sSql);

                if (bResultado)
                {
                    bResultado = ClassC.LlamarSpNube("upsql");
                }
            }
            return bResultado;
        }

        /// <summary>
        /// MySQL counterpart of the almacenesajustes preparation. It leaves almaju_id in place as a
        /// plain INT instead of rebuilding it through a staging column.
        /// </summary>
        public bool GuardarMy6_09112024()
        {
            string sSql;
            bool bResultado;

            sSql = ClassC.InicioMy("upmy");

            // The new column is placed after almaju_fecha, which must exist. The unguarded UPDATE
            // that follows rewrites the fixed value into every row on each run.
            sSql += "ALTER TABLE almacenesajustes ADD COLUMN IF NOT EXISTS almaju_fechainventario DATETIME AFTER almaju_fecha; " + Environment.NewLine;
            sSql += "UPDATE almacenesajustes SET almaju_fechainventario = '1900-01-01 00:00:00'; " + Environment.NewLine;

            sSql += "ALTER TABLE almacenesajustes DROP COLUMN IF EXISTS almaju_idlocal; " + Environment.NewLine;
            // MODIFY redeclares almaju_id with only the INT type, which drops attributes such as
            // AUTO_INCREMENT. MySQL requires an AUTO_INCREMENT column to be indexed, so this must
            // come before the primary key is dropped.
            sSql += "ALTER TABLE almacenesajustes MODIFY IF EXISTS almaju_id INT; " + Environment.NewLine;
            // IF EXISTS lets a rerun pass once the primary key is gone.
            sSql += "ALTER TABLE almacenesajustes DROP INDEX IF EXISTS `PRIMARY`; " + Environment.NewLine;

            sSql += ClassC.FinMy("6-09112024");

            bResultado = ClassC.GuardarSpNubeMy(sSql);

            if (bResultado)
            {
                bResultado = ClassC.LlamarSpNubeMy("upmy");
            }
            return bResultado;
        }

        /// <summary>
        /// Finishes the almaju_id rebuild on SQL Server. It needs GuardarSql6_09112024 to have
        /// added almaju_idxxx and removed the primary key; otherwise the block is skipped or the
        /// column drop fails.
        /// </summary>
        public bool GuardarSql6_10112024()
        {
            string sSql = string.Empty;
            bool bResultado = false;

            bResultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (bResultado)
            {
                sSql = ClassC.InicioSql("upsql");

                // The check is on the staging column. After the rename it no longer exists under
                // that name, so the block runs at most once per database.
                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'almacenesajustes' AND [COLUMN_NAME] = 'almaju_idxxx' ";
                sSql += ") ";
                sSql += "BEGIN ";
                // The old index on almaju_id is dropped first, because SQL Server will not drop a
                // column that an index still uses.
                sSql += "    DROP INDEX IF EXISTS almaju_id ON almacenesajustes; " + Environment.NewLine;
                // Running the UPDATE through sp_executesql means it is compiled only when this
                // point is reached, so the procedure text is accepted even though it refers to
                // almaju_idxxx.
                sSql += "    EXEC sp_executesql N'UPDATE almacenesajustes SET almaju_idxxx = almaju_id'; " + Environment.NewLine;
                // The drop succeeds only if no constraint still references the column, which is
                // why the primary key had to be removed by the earlier step.
                sSql += "    ALTER TABLE almacenesajustes DROP COLUMN almaju_id; " + Environment.NewLine;
                // After the rename, almaju_id holds the copied values, and the default 0
                // constraint added with almaju_idxxx stays attached to the renamed column.
                sSql += "    EXEC sp_rename 'almacenesajustes.almaju_idxxx', 'almaju_id', 'COLUMN'; " + Environment.NewLine;
                // The index is recreated as non-unique, so duplicate almaju_id values are allowed
                // after the rebuild.
                sSql += "    CREATE NONCLUSTERED INDEX almaju_id ON almacenesajustes(almaju_id); " + Environment.NewLine;
                sSql += "END " + Environment.NewLine;

                sSql += ClassC.FinSql("6-10112024");

                bResultado = ClassC.GuardarSpNube(sSql);

                if (bResultado)
                {
                    bResultado = ClassC.LlamarSpNube("upsql");
                }
            }
            return bResultado;
        }

        /// <summary>
        /// Makes no schema change on MySQL. The saved procedure holds only the wrappers and this
        /// mark, and is still saved and run so the mark is recorded.
        /// </summary>
        public bool GuardarMy6_10112024()
        {
            string sSql;
            bool bResultado;

            sSql = ClassC.InicioMy("upmy");
            sSql += ClassC.FinMy("6-10112024");

            bResultado = ClassC.GuardarSpNubeMy(sSql);

            if (bResultado)
            {
                bResultado = ClassC.LlamarSpNubeMy("upmy");
            }
            return bResultado;
        }

        /// <summary>
        /// Adds fifteen TINYINT settings columns to ambienteventas on SQL Server, each only if
        /// missing. It then drops amb_guardarcuentasenserver and forces three existing settings to
        /// 1.
        /// </summary>
        public bool GuardarSql6_15112024()
        {
            string sSql = string.Empty;
            bool bResultado = false;

            bResultado = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (bResultado)
            {
                sSql = ClassC.InicioSql("upsql");

                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_imprimirreciboventa' ";
                sSql += ") ";
                sSql += "BEGIN ";
                // Each added column gets its default in existing rows through WITH VALUES. Most
                // defaults are 0; the exceptions below are 3 and 1.
                sSql += "    ALTER TABLE ambienteventas ADD amb_imprimirreciboventa TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarlistpaqteclamas' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    ALTER TABLE ambienteventas ADD amb_mostrarlistpaqteclamas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrartodasformaspago' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    ALTER TABLE ambienteventas ADD amb_mostrartodasformaspago TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_ctehabilnum' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    ALTER TABLE ambienteventas ADD amb_ctehabilnum TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_ctehabilnom' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    ALTER TABLE ambienteventas ADD amb_ctehabilnom TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_inicioimgvencom' ";
                sSql += ") ";
                sSql += "BEGIN ";
                // amb_inicioimgvencom is the one column here whose default is 3, not a 0 or 1 flag
                // value.
                sSql += "    ALTER TABLE ambienteventas ADD amb_inicioimgvencom TINYINT NULL DEFAULT 3 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarpagoexacto' ";
                sSql += ") ";
                sSql += "BEGIN ";
                // amb_mostrarpagoexacto and amb_mostrarformapago default to 1, unlike the
                // neighboring flags that default to 0.
                sSql += "    ALTER TABLE ambienteventas ADD amb_mostrarpagoexacto TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarformapago' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    ALTER TABLE ambienteventas ADD amb_mostrarformapago TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarcredito' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    ALTER TABLE ambienteventas ADD amb_mostrarcredito TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarapartado' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    ALTER TABLE ambienteventas ADD amb_mostrarapartado TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrardomicilio' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    ALTER TABLE ambienteventas ADD amb_mostrardomicilio TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarsaldoafavor' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    ALTER TABLE ambienteventas ADD amb_mostrarsaldoafavor TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarfacturar' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    ALTER TABLE ambienteventas ADD amb_mostrarfacturar TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarretencion' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    ALTER TABLE ambienteventas ADD amb_mostrarretencion TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                sSql += "IF NOT EXISTS ";
                sSql += "( ";
                sSql += "    SELECT TOP 1 1 ";
                sSql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_mostrarcreditopendiente' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    ALTER TABLE ambienteventas ADD amb_mostrarcreditopendiente TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sSql += "END " + Environment.NewLine;

                // The column is dropped only when INFORMATION_SCHEMA still lists it, so a rerun
                // skips the drop.
                sSql += "IF EXISTS ";
                sSql += "( ";
                sSql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sSql += "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_guardarcuentasenserver' ";
                sSql += ") ";
                sSql += "BEGIN ";
                sSql += "    ALTER TABLE ambienteventas DROP COLUMN amb_guardarcuentasenserver; ";
                sSql += "END " + Environment.NewLine;

                // These three UPDATE statements have no guard and no WHERE, so every run sets the
                // flags to 1 on every row. The columns are not added here and must already exist
                // in ambienteventas.
                sSql += "UPDATE ambienteventas SET amb_clonararticuloconteclamas = 1; " + Environment.NewLine;
                sSql += "UPDATE ambienteventas SET amb_imprimirm1m2 = 1; " + Environment.NewLine;
                sSql += "UPDATE ambienteventas SET amb_imprimircambiom1m2 = 1; " + Environment.NewLine;

                sSql += ClassC.FinSql("6-15112024");

                bResultado = ClassC.GuardarSpNube(sSql);

                if (bResultado)
                {
                    bResultado = ClassC.LlamarSpNube("upsql");
                }
            }
            return bResultado;
        }

        /// <summary>
        /// MySQL counterpart of the ambienteventas settings change. Unlike the SQL Server version,
        /// it rewrites every new column's value on each run.
        /// </summary>
        public bool GuardarMy6_15112024()
        {
            string sSql;
            bool bResultado;

            sSql = ClassC.InicioMy("upmy");

            // Each AFTER names the column added by the statement before it, starting from
            // amb_imprimircuentatemporal. Reordering these statements would change the column
            // order or fail if the anchor column is not yet present.
            sSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_imprimirreciboventa TINYINT AFTER amb_imprimircuentatemporal; " + Environment.NewLine;
            // No DEFAULT is given to the column, so this UPDATE sets existing rows only, and it
            // resets them to 0 on every run.
            sSql += "UPDATE ambienteventas SET amb_imprimirreciboventa = 0; " + Environment.NewLine;

            sSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarlistpaqteclamas TINYINT AFTER amb_imprimirreciboventa; " + Environment.NewLine;
            sSql += "UPDATE ambienteventas SET amb_mostrarlistpaqteclamas = 0; " + Environment.NewLine;

            sSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrartodasformaspago TINYINT AFTER amb_mostrarlistpaqteclamas; " + Environment.NewLine;
            sSql += "UPDATE ambienteventas SET amb_mostrartodasformaspago = 0; " + Environment.NewLine;

            sSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_ctehabilnum TINYINT AFTER amb_mostrartodasformaspago; " + Environment.NewLine;
            sSql += "UPDATE ambienteventas SET amb_ctehabilnum = 0; " + Environment.NewLine;

            sSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_ctehabilnom TINYINT AFTER amb_ctehabilnum; " + Environment.NewLine;
            sSql += "UPDATE ambienteventas SET amb_ctehabilnom = 0; " + Environment.NewLine;

            sSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_inicioimgvencom TINYINT AFTER amb_ctehabilnom; " + Environment.NewLine;
            // The value 3 here matches the SQL Server default for amb_inicioimgvencom.
            sSql += "UPDATE ambienteventas SET amb_inicioimgvencom = 3; " + Environment.NewLine;

            sSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarpagoexacto TINYINT AFTER amb_inicioimgvencom; " + Environment.NewLine;
            // amb_mostrarpagoexacto and amb_mostrarformapago are set to 1, matching their SQL
            // Server defaults.
            sSql += "UPDATE ambienteventas SET amb_mostrarpagoexacto = 1; " + Environment.NewLine;

            sSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarformapago TINYINT AFTER amb_mostrarpagoexacto; " + Environment.NewLine;
            sSql += "UPDATE ambienteventas SET amb_mostrarformapago = 1; " + Environment.NewLine;

            sSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarcredito TINYINT AFTER amb_mostrarformapago; " + Environment.NewLine;
            sSql += "UPDATE ambienteventas SET amb_mostrarcredito = 0; " + Environment.NewLine;

            sSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarapartado TINYINT AFTER amb_mostrarcredito; " + Environment.NewLine;
            sSql += "UPDATE ambienteventas SET amb_mostrarapartado = 0; " + Environment.NewLine;

            sSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrardomicilio TINYINT AFTER amb_mostrarapartado; " + Environment.NewLine;
            sSql += "UPDATE ambienteventas SET amb_mostrardomicilio = 0; " + Environment.NewLine;

            sSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarsaldoafavor TINYINT AFTER amb_mostrardomicilio; " + Environment.NewLine;
            sSql += "UPDATE ambienteventas SET amb_mostrarsaldoafavor = 0; " + Environment.NewLine;

            sSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarfacturar TINYINT AFTER amb_mostrarsaldoafavor; " + Environment.NewLine;
            sSql += "UPDATE ambienteventas SET amb_mostrarfacturar = 0; " + Environment.NewLine;

            sSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarretencion TINYINT AFTER amb_mostrarfacturar; " + Environment.NewLine;
            sSql += "UPDATE ambienteventas SET amb_mostrarretencion = 0; " + Environment.NewLine;

            sSql += "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarcreditopendiente TINYINT AFTER amb_mostrarretencion; " + Environment.NewLine;
            sSql += "UPDATE ambienteventas SET amb_mostrarcreditopendiente = 0; " + Environment.NewLine;

            // DROP COLUMN IF EXISTS makes this a no-op once the column is gone.
            sSql += "ALTER TABLE ambienteventas DROP COLUMN IF EXISTS amb_guardarcuentasenserver; " + Environment.NewLine;

            // As on SQL Server, these three settings are forced to 1 on every row each time the
            // procedure runs.
            sSql += "UPDATE ambienteventas SET amb_clonararticuloconteclamas = 1; " + Environment.NewLine;
            sSql += "UPDATE ambienteventas SET amb_imprimirm1m2 = 1; " + Environment.NewLine;
            sSql += "UPDATE ambienteventas SET amb_imprimircambiom1m2 = 1; " + Environment.NewLine;

            sSql += ClassC.FinMy("6-15112024");

            bResultado = ClassC.GuardarSpNubeMy(sSql);

            if (bResultado)
            {
                bResultado = ClassC.LlamarSpNubeMy("upmy");
            }
            return bResultado;
        }
    }
}
