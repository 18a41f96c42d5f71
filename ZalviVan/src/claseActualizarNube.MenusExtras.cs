/*
 * Applies numbered schema changes to a SQL Server database and to a MySQL-dialect database. Each
 * tag has a Sql method and a My method. A Sql method drops any stored procedure named upsql, wraps
 * its T-SQL between ClassC.InicioSql and ClassC.FinSql, saves the script with GuardarSpNube and
 * runs upsql with LlamarSpNube. A My method does the same for upmy through the My helpers, but it
 * makes no separate drop call. Every method returns false at the first helper that reports
 * failure. Later tags depend on earlier ones, such as a column placed AFTER one that an earlier
 * tag adds, so the tags must run in order.
 */
using System.Text;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Rebuilds alm_id in almacenesentradas, almacenessalidas and almacenestraspasos from the
        /// alm_idxxx column, wherever that column exists. It returns true only when the drop, the
        /// save and the call of upsql all report success.
        /// </summary>
        public bool GuardarSql8_08052026()
        {
            // IF EXISTS lets the drop succeed when upsql is absent, as on a first run. A false
            // result ends the step before any script is built or saved.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioSql("upsql"));
            // This guard runs the block only while alm_idxxx exists. The block renames that column
            // to alm_id, so a second run finds no alm_idxxx and skips it.
            SbSql.AppendLine("IF EXISTS ");
            SbSql.AppendLine("( ");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'almacenesentradas' AND [COLUMN_NAME] = 'alm_idxxx' ");
            SbSql.AppendLine(") ");
            SbSql.AppendLine("BEGIN ");
            // The index goes first because SQL Server will not drop a column that an index depends
            // on. Without this step, the DROP COLUMN two lines below would fail.
            SbSql.AppendLine("    DROP INDEX IF EXISTS alm_id ON almacenesentradas; ");
            // The UPDATE runs as dynamic SQL, so the reference to alm_idxxx is resolved only when
            // the statement runs. Written inline, the procedure could fail to compile on a table
            // that lacks that column. For example, a row with alm_id 5 gets alm_idxxx 5 here, and
            // keeps 5 under the name alm_id after the rename.
            SbSql.AppendLine("    EXEC sp_executesql N'UPDATE almacenesentradas SET alm_idxxx = alm_id'; ");
            SbSql.AppendLine("    ALTER TABLE almacenesentradas DROP COLUMN alm_id; ");
            // After the old column is dropped, the copy takes its name, so code that reads alm_id
            // sees the same values.
            SbSql.AppendLine("    EXEC sp_rename 'almacenesentradas.alm_idxxx', 'alm_id', 'COLUMN'; ");
            // The index is created again under its old name, on the renamed column.
            SbSql.AppendLine("    CREATE NONCLUSTERED INDEX alm_id ON almacenesentradas(alm_id); ");
            SbSql.AppendLine("END ");
            // This is the same guarded swap for almacenessalidas. Each table is checked on its
            // own, so a table without alm_idxxx is left unchanged.
            SbSql.AppendLine("IF EXISTS ");
            SbSql.AppendLine("( ");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'almacenessalidas' AND [COLUMN_NAME] = 'alm_idxxx' ");
            SbSql.AppendLine(") ");
            SbSql.AppendLine("BEGIN ");
            SbSql.AppendLine("    DROP INDEX IF EXISTS alm_id ON almacenessalidas; ");
            SbSql.AppendLine("    EXEC sp_executesql N'UPDATE almacenessalidas SET alm_idxxx = alm_id'; ");
            SbSql.AppendLine("    ALTER TABLE almacenessalidas DROP COLUMN alm_id; ");
            SbSql.AppendLine("    EXEC sp_rename 'almacenessalidas.alm_idxxx', 'alm_id', 'COLUMN'; ");
            SbSql.AppendLine("    CREATE NONCLUSTERED INDEX alm_id ON almacenessalidas(alm_id); ");
            SbSql.AppendLine("END ");
            // This is the same guarded swap for almacenestraspasos.
            SbSql.AppendLine("IF EXISTS ");
            SbSql.AppendLine("( ");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'almacenestraspasos' AND [COLUMN_NAME] = 'alm_idxxx' ");
            SbSql.AppendLine(") ");
            SbSql.AppendLine("BEGIN ");
            SbSql.AppendLine("    DROP INDEX IF EXISTS alm_id ON almacenestraspasos; ");
            SbSql.AppendLine("    EXEC sp_executesql N'UPDATE almacenestraspasos SET alm_idxxx = alm_id'; ");
            SbSql.AppendLine("    ALTER TABLE almacenestraspasos DROP COLUMN alm_id; ");
            SbSql.AppendLine("    EXEC sp_rename 'almacenestraspasos.alm_idxxx', 'alm_id', 'COLUMN'; ");
            SbSql.AppendLine("    CREATE NONCLUSTERED INDEX alm_id ON almacenestraspasos(alm_id); ");
            SbSql.AppendLine("END ");
            // The footer gets the same tag that appears in this method's name. Each method passes
            // its own tag.
            SbSql.Append(ClassC.FinSql("8-08052026"));
            // Saves the full script as the upsql procedure. Nothing has run against the tables
            // yet, so a false result here leaves the schema as it was.
            exito = ClassC.GuardarSpNube(SbSql.ToString());
            if (!exito) { return false; }

            // Only this call runs the script. Failure here returns false, although the saved
            // procedure stays in place.
            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }

            // This line is reached only when all three calls returned true, so it returns true.
            return exito;
        }//public bool GuardarSql8_08052026()
        /// <summary>
        /// Builds upmy from only the header and footer for this tag, then saves and calls it. No
        /// drop step runs before the save.
        /// </summary>
        public bool GuardarMy8_08052026()
        {
            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioMy("upmy"));
            SbSql.Append(ClassC.FinMy("8-08052026"));
            bool exito = ClassC.GuardarSpNubeMy(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarMy8_08052026()
        /// <summary>
        /// Adds the column amb_mostrarcolumnadescuento to ambienteventas on SQL Server, unless that
        /// column is already there.
        /// </summary>
        public bool GuardarSql8_09052026()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioSql("upsql"));
            SbSql.AppendLine("IF NOT EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE[TABLE_NAME] = 'ambienteventas' AND[COLUMN_NAME] = 'amb_mostrarcolumnadescuento'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            // WITH VALUES fills existing rows with the default 0 instead of NULL, so every current
            // row reads 0 after the add.
            SbSql.AppendLine("    ALTER TABLE ambienteventas ADD amb_mostrarcolumnadescuento TINYINT NULL DEFAULT 0 WITH VALUES;");
            SbSql.AppendLine("END");
            SbSql.Append(ClassC.FinSql("8-09052026"));
            exito = ClassC.GuardarSpNube(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarSql8_09052026()
        /// <summary>
        /// Adds amb_mostrarcolumnadescuento to ambienteventas, and reshapes the detail columns of
        /// ticketscanceladosdetalle, in the MySQL dialect. Each ALTER carries IF EXISTS or IF NOT
        /// EXISTS, so a rerun skips changes already made.
        /// </summary>
        public bool GuardarMy8_09052026()
        {
            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioMy("upmy"));
            // The AFTER clause needs amb_activarpreciosmayoreo to exist already. If it is missing,
            // the statement fails and upmy reports failure.
            SbSql.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_mostrarcolumnadescuento TINYINT AFTER amb_activarpreciosmayoreo; ");
            // This UPDATE has no WHERE clause. Each run therefore sets the column to 0 in every
            // row, including rows changed after an earlier run.
            SbSql.AppendLine("UPDATE ambienteventas SET ");
            SbSql.AppendLine("amb_mostrarcolumnadescuento = 0;");
            // Drops det_compraespecial only if it is present. A rerun leaves the table as it is.
            SbSql.AppendLine("ALTER TABLE ticketscanceladosdetalle DROP COLUMN IF EXISTS det_compraespecial;");
            // CHANGE renames det_idalmacen to det_idalmacenventa and sets its type to INT in one
            // statement. It must come before the next line, whose AFTER clause names
            // det_idalmacenventa.
            SbSql.AppendLine("ALTER TABLE ticketscanceladosdetalle CHANGE COLUMN IF EXISTS det_idalmacen det_idalmacenventa INT;");
            // These adds form a chain: det_idalmacenespecial follows det_idalmacenventa,
            // det_cantidadventa follows det_idalmacenespecial, and so on. Reordering them would
            // point an AFTER clause at a column that does not exist yet.
            SbSql.AppendLine("ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_idalmacenespecial INT AFTER det_idalmacenventa; ");
            SbSql.AppendLine("UPDATE ticketscanceladosdetalle SET ");
            SbSql.AppendLine("det_idalmacenespecial = 0;");
            // DECIMAL(13,3) holds up to 10 digits before the point and 3 after it, for example
            // 1234567890.123.
            SbSql.AppendLine("ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_cantidadventa DECIMAL(13,3) AFTER det_idalmacenespecial; ");
            SbSql.AppendLine("UPDATE ticketscanceladosdetalle SET ");
            SbSql.AppendLine("det_cantidadventa = 0;");
            SbSql.AppendLine("ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_cantidadespecial DECIMAL(13,3) AFTER det_cantidadventa; ");
            SbSql.AppendLine("UPDATE ticketscanceladosdetalle SET ");
            SbSql.AppendLine("det_cantidadespecial = 0;");
            // Each new column is zeroed right after it is added, on every row of the table.
            SbSql.AppendLine("ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_tipopreciomayoreo TINYINT AFTER det_cantidadespecial; ");
            SbSql.AppendLine("UPDATE ticketscanceladosdetalle SET ");
            SbSql.AppendLine("det_tipopreciomayoreo = 0;");
            SbSql.Append(ClassC.FinMy("8-09052026"));
            bool exito = ClassC.GuardarSpNubeMy(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarMy8_09052026()
        /// <summary>
        /// Adds fil_idxxx to articulosclasificacion2, then drops the table's primary key, whatever
        /// that key is named. GuardarSql8_11052026 depends on both changes when it swaps fil_id.
        /// </summary>
        public bool GuardarSql8_10052026()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioSql("upsql"));
            SbSql.AppendLine("IF NOT EXISTS ");
            SbSql.AppendLine("( ");
            // SELECT TOP 1 1 only tests whether a matching row exists. It reads no column data.
            SbSql.AppendLine("    SELECT TOP 1 1 ");
            SbSql.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS ");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'articulosclasificacion2' AND [COLUMN_NAME] = 'fil_idxxx' ");
            SbSql.AppendLine(") ");
            SbSql.AppendLine("BEGIN ");
            // WITH VALUES puts 0 in fil_idxxx on each existing row. The next step later overwrites
            // it with a copy of fil_id.
            SbSql.AppendLine("    ALTER TABLE articulosclasificacion2 ADD fil_idxxx INT NULL DEFAULT 0 WITH VALUES; ");
            SbSql.AppendLine("END ");
            // A table has at most one primary key, so the subquery yields one name or NULL. NULL
            // means there is no key and the drop below is skipped.
            SbSql.AppendLine("DECLARE @PKarticulosclasificacion2 sysname = ");
            SbSql.AppendLine("(SELECT CONSTRAINT_NAME ");
            SbSql.AppendLine(" FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ");
            SbSql.AppendLine(" WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'articulosclasificacion2' ");
            SbSql.AppendLine(") ");
            SbSql.AppendLine("IF @PKarticulosclasificacion2 IS NOT NULL ");
            SbSql.AppendLine("BEGIN ");
            // The constraint name is only known at run time, and ALTER TABLE does not accept a
            // variable for it. The statement is therefore built as a string and run through
            // sp_executesql.
            SbSql.AppendLine("    DECLARE @SQL_PKarticulosclasificacion2 NVARCHAR(MAX) = 'ALTER TABLE dbo.articulosclasificacion2 DROP CONSTRAINT ' + @PKarticulosclasificacion2 ");
            SbSql.AppendLine("    EXEC sp_executesql @SQL_PKarticulosclasificacion2; ");
            SbSql.AppendLine("END ");
            SbSql.Append(ClassC.FinSql("8-10052026"));
            exito = ClassC.GuardarSpNube(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarSql8_10052026()
        /// <summary>
        /// Sets fil_id to INT(11) NOT NULL, removes the primary key of articulosclasificacion2, and
        /// puts a plain index on fil_id, in the MySQL dialect.
        /// </summary>
        public bool GuardarMy8_10052026()
        {
            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioMy("upmy"));
            // CHANGE with the same old and new name keeps fil_id and only resets its definition to
            // INT(11) NOT NULL.
            SbSql.AppendLine("ALTER TABLE articulosclasificacion2 CHANGE fil_id fil_id INT(11) NOT NULL; ");
            // In this dialect, the primary key is the index named PRIMARY. The backticks quote
            // that name, and IF EXISTS lets a rerun pass once the key is gone.
            SbSql.AppendLine("ALTER TABLE articulosclasificacion2 DROP INDEX IF EXISTS `PRIMARY`; ");
            // This index stands in for lookups by fil_id that the primary key served. IF NOT
            // EXISTS skips it on a rerun.
            SbSql.AppendLine("CREATE INDEX IF NOT EXISTS fil_id ON articulosclasificacion2(fil_id); ");
            SbSql.Append(ClassC.FinMy("8-10052026"));
            bool exito = ClassC.GuardarSpNubeMy(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarMy8_10052026()
        /// <summary>
        /// Swaps fil_idxxx into fil_id on articulosclasificacion2, then recreates two tables,
        /// articulosvardinmenus and articulosvardinmenusdet. The swap can drop fil_id only because
        /// GuardarSql8_10052026 already removed the primary key that could include it.
        /// </summary>
        public bool GuardarSql8_11052026()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioSql("upsql"));
            // This is the same guarded swap used for alm_id. It runs only while fil_idxxx exists,
            // and the rename ends it. A row with fil_id 12 ends with fil_id 12, now in the new
            // column.
            SbSql.AppendLine("IF EXISTS ");
            SbSql.AppendLine("( ");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
            SbSql.AppendLine("    WHERE [TABLE_NAME] = 'articulosclasificacion2' AND [COLUMN_NAME] = 'fil_idxxx' ");
            SbSql.AppendLine(") ");
            SbSql.AppendLine("BEGIN ");
            SbSql.AppendLine("    DROP INDEX IF EXISTS fil_id ON articulosclasificacion2; ");
            SbSql.AppendLine("    EXEC sp_executesql N'UPDATE articulosclasificacion2 SET fil_idxxx = fil_id'; ");
            SbSql.AppendLine("    ALTER TABLE articulosclasificacion2 DROP COLUMN fil_id; ");
            SbSql.AppendLine("    EXEC sp_rename 'articulosclasificacion2.fil_idxxx', 'fil_id', 'COLUMN'; ");
            SbSql.AppendLine("    CREATE NONCLUSTERED INDEX fil_id ON articulosclasificacion2(fil_id); ");
            SbSql.AppendLine("END ");
            // The table is dropped and created again on every run, so any rows in
            // articulosvardinmenus are discarded each time this step executes.
            SbSql.AppendLine("DROP TABLE IF EXISTS articulosvardinmenus;");
            SbSql.AppendLine("CREATE TABLE articulosvardinmenus");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    avdm_id INT, ");
            SbSql.AppendLine("    avdm_nombre NVARCHAR(300), ");
            SbSql.AppendLine("    avdm_titulo NVARCHAR(300), ");
            SbSql.AppendLine("    avdm_prefijo NVARCHAR(300), ");
            SbSql.AppendLine("    avdm_idarticulo INT, ");
            SbSql.AppendLine("    avdm_posicion INT, ");
            SbSql.AppendLine("    avdm_agregarprefijo TINYINT, ");
            SbSql.AppendLine("    avdm_sumarrestar TINYINT, ");
            SbSql.AppendLine("    avdm_statuss TINYINT ");
            SbSql.AppendLine("); ");
            // The table has no primary key. These nonclustered indexes serve lookups by avdm_id
            // and by avdm_idarticulo.
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX avdm_id ON articulosvardinmenus(avdm_id); ");
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX avdm_idarticulo ON articulosvardinmenus(avdm_idarticulo); ");
            // The detail table is also recreated from empty. Its rows carry avdmd_idmenu and
            // avdmd_idarticulo, each with its own index.
            SbSql.AppendLine("DROP TABLE IF EXISTS articulosvardinmenusdet;");
            SbSql.AppendLine("CREATE TABLE articulosvardinmenusdet");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    avdmd_idmenu INT, ");
            SbSql.AppendLine("    avdmd_idarticulo INT, ");
            SbSql.AppendLine("    avdmd_idvariante INT, ");
            SbSql.AppendLine("    avdmd_posicion INT, ");
            SbSql.AppendLine("    avdmd_statuss TINYINT ");
            SbSql.AppendLine("); ");
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX avdmd_idmenu ON articulosvardinmenusdet(avdmd_idmenu); ");
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX avdmd_idarticulo ON articulosvardinmenusdet(avdmd_idarticulo); ");
            SbSql.Append(ClassC.FinSql("8-11052026"));
            exito = ClassC.GuardarSpNube(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarSql8_11052026()
        /// <summary>
        /// Recreates articulosvardinmenus and articulosvardinmenusdet in the MySQL dialect, with
        /// the same columns as the SQL Server step. The text columns are VARCHAR instead of
        /// NVARCHAR.
        /// </summary>
        public bool GuardarMy8_11052026()
        {
            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioMy("upmy"));
            // Dropping first means each run starts both tables empty, matching the SQL Server
            // step.
            SbSql.AppendLine("DROP TABLE IF EXISTS articulosvardinmenus;");
            SbSql.AppendLine("CREATE TABLE articulosvardinmenus");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    avdm_id INT, ");
            SbSql.AppendLine("    avdm_nombre VARCHAR(300), ");
            SbSql.AppendLine("    avdm_titulo VARCHAR(300), ");
            SbSql.AppendLine("    avdm_prefijo VARCHAR(300), ");
            SbSql.AppendLine("    avdm_idarticulo INT, ");
            SbSql.AppendLine("    avdm_posicion INT, ");
            SbSql.AppendLine("    avdm_agregarprefijo TINYINT, ");
            SbSql.AppendLine("    avdm_sumarrestar TINYINT, ");
            SbSql.AppendLine("    avdm_statuss TINYINT, ");
            // In this dialect the indexes are declared inside CREATE TABLE as KEY entries, not as
            // separate CREATE INDEX statements.
            SbSql.AppendLine("    KEY avdm_id (avdm_id), ");
            SbSql.AppendLine("    KEY avdm_idarticulo (avdm_idarticulo) ");
            // InnoDB and utf8 are set on the table itself, so the table does not depend on the
            // server defaults.
            SbSql.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");
            SbSql.AppendLine("DROP TABLE IF EXISTS articulosvardinmenusdet;");
            SbSql.AppendLine("CREATE TABLE articulosvardinmenusdet");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    avdmd_idmenu INT, ");
            SbSql.AppendLine("    avdmd_idarticulo INT, ");
            SbSql.AppendLine("    avdmd_idvariante INT, ");
            SbSql.AppendLine("    avdmd_posicion INT, ");
            SbSql.AppendLine("    avdmd_statuss TINYINT, ");
            SbSql.AppendLine("    KEY avdmd_idmenu (avdmd_idmenu), ");
            SbSql.AppendLine("    KEY avdmd_idarticulo (avdmd_idarticulo) ");
            SbSql.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");
            SbSql.Append(ClassC.FinMy("8-11052026"));
            bool exito = ClassC.GuardarSpNubeMy(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarMy8_11052026()
        /// <summary>
        /// Adds amb_touchflowa and amb_touchflowb to ambienteventas, then recreates
        /// articulosvarextras and articulosvarextrasprecios.
        /// </summary>
        public bool GuardarSql8_12052026()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioSql("upsql"));
            SbSql.AppendLine("IF NOT EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE[TABLE_NAME] = 'ambienteventas' AND[COLUMN_NAME] = 'amb_touchflowa'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            // Existing rows get 'EXTRAS' through WITH VALUES. NVARCHAR(15) leaves room for the
            // longer default on the next column, 'INGREDIENTES', which has 12 characters.
            SbSql.AppendLine("    ALTER TABLE ambienteventas ADD amb_touchflowa NVARCHAR(15) NULL DEFAULT 'EXTRAS' WITH VALUES;");
            SbSql.AppendLine("END");
            SbSql.AppendLine("IF NOT EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE[TABLE_NAME] = 'ambienteventas' AND[COLUMN_NAME] = 'amb_touchflowb'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    ALTER TABLE ambienteventas ADD amb_touchflowb NVARCHAR(15) NULL DEFAULT 'INGREDIENTES' WITH VALUES;");
            SbSql.AppendLine("END");
            // This table is recreated from empty on every run, with one index on ave_idarticulo.
            SbSql.AppendLine("DROP TABLE IF EXISTS articulosvarextras;");
            SbSql.AppendLine("CREATE TABLE articulosvarextras");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    ave_id INT, ");
            SbSql.AppendLine("    ave_idarticulo INT, ");
            SbSql.AppendLine("    ave_idarticuloinsumo INT, ");
            SbSql.AppendLine("    ave_mismoprecio TINYINT ");
            SbSql.AppendLine("); ");
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX ave_idarticulo ON articulosvarextras(ave_idarticulo); ");
            // The price table is recreated the same way. DECIMAL(10,2) holds up to 8 digits before
            // the point, for example 12345678.90.
            SbSql.AppendLine("DROP TABLE IF EXISTS articulosvarextrasprecios;");
            SbSql.AppendLine("CREATE TABLE articulosvarextrasprecios");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    avep_id INT, ");
            SbSql.AppendLine("    avep_idarticulo INT, ");
            SbSql.AppendLine("    avep_idarticuloinsumo INT, ");
            SbSql.AppendLine("    avep_idsucursal INT, ");
            SbSql.AppendLine("    avep_idhorario INT, ");
            SbSql.AppendLine("    avep_precio DECIMAL(10,2), ");
            SbSql.AppendLine("    avep_precionuevo DECIMAL(10,2) ");
            SbSql.AppendLine("); ");
            SbSql.AppendLine("CREATE NONCLUSTERED INDEX avep_idarticulo ON articulosvarextrasprecios(avep_idarticulo); ");
            SbSql.Append(ClassC.FinSql("8-12052026"));
            exito = ClassC.GuardarSpNube(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarSql8_12052026()
        /// <summary>
        /// Adds amb_touchflowa and amb_touchflowb to ambienteventas, sets their values, and
        /// recreates the two extras tables in the MySQL dialect.
        /// </summary>
        public bool GuardarMy8_12052026()
        {
            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioMy("upmy"));
            // The AFTER clause names amb_mostrarcolumnadescuento, which only GuardarMy8_09052026
            // adds. That step must therefore run before this one.
            SbSql.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_touchflowa VARCHAR(15) AFTER amb_mostrarcolumnadescuento; ");
            SbSql.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_touchflowb VARCHAR(15) AFTER amb_touchflowa; ");
            // With no WHERE clause, each run resets both columns on every row to 'EXTRAS' and
            // 'INGREDIENTES'.
            SbSql.AppendLine("UPDATE ambienteventas SET ");
            SbSql.AppendLine("amb_touchflowa = 'EXTRAS', ");
            SbSql.AppendLine("amb_touchflowb = 'INGREDIENTES';");
            // Dropping and recreating empties articulosvarextras on each run. The KEY entry
            // indexes ave_idarticulo.
            SbSql.AppendLine("DROP TABLE IF EXISTS articulosvarextras;");
            SbSql.AppendLine("CREATE TABLE articulosvarextras");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    ave_id INT, ");
            SbSql.AppendLine("    ave_idarticulo INT, ");
            SbSql.AppendLine("    ave_idarticuloinsumo INT, ");
            SbSql.AppendLine("    ave_mismoprecio TINYINT, ");
            SbSql.AppendLine("    KEY ave_idarticulo (ave_idarticulo) ");
            SbSql.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");
            // The price table is also emptied on each run, and avep_idarticulo is indexed.
            SbSql.AppendLine("DROP TABLE IF EXISTS articulosvarextrasprecios;");
            SbSql.AppendLine("CREATE TABLE articulosvarextrasprecios");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    avep_id INT, ");
            SbSql.AppendLine("    avep_idarticulo INT, ");
            SbSql.AppendLine("    avep_idarticuloinsumo INT, ");
            SbSql.AppendLine("    avep_idsucursal INT, ");
            SbSql.AppendLine("    avep_idhorario INT, ");
            SbSql.AppendLine("    avep_precio DECIMAL(10,2), ");
            SbSql.AppendLine("    avep_precionuevo DECIMAL(10,2), ");
            SbSql.AppendLine("    KEY avep_idarticulo (avep_idarticulo) ");
            SbSql.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");
            SbSql.Append(ClassC.FinMy("8-12052026"));
            bool exito = ClassC.GuardarSpNubeMy(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarMy8_12052026()
        /// <summary>
        /// Adds art_etiquetas to articulos, defaulting existing rows to 0, unless the column is
        /// already there.
        /// </summary>
        public bool GuardarSql8_01062026()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioSql("upsql"));
            SbSql.AppendLine("IF NOT EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE[TABLE_NAME] = 'articulos' AND[COLUMN_NAME] = 'art_etiquetas'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    ALTER TABLE articulos ADD art_etiquetas TINYINT NULL DEFAULT 0 WITH VALUES;");
            SbSql.AppendLine("END");
            SbSql.Append(ClassC.FinSql("8-01062026"));
            exito = ClassC.GuardarSpNube(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarSql8_01062026()
        /// <summary>
        /// Adds art_etiquetas after art_cantidadaduana, then sets it to 0 on every row of
        /// articulos.
        /// </summary>
        public bool GuardarMy8_01062026()
        {
            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioMy("upmy"));
            SbSql.AppendLine("ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_etiquetas TINYINT AFTER art_cantidadaduana; ");
            SbSql.AppendLine("UPDATE articulos SET ");
            SbSql.AppendLine("art_etiquetas = 0;");
            SbSql.Append(ClassC.FinMy("8-01062026"));
            bool exito = ClassC.GuardarSpNubeMy(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarMy8_01062026()
        /// <summary>
        /// Adds tic_clienteetiqueta to tickets, with existing rows set to an empty string, unless
        /// the column is already there.
        /// </summary>
        public bool GuardarSql8_02062026()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioSql("upsql"));
            SbSql.AppendLine("IF NOT EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE[TABLE_NAME] = 'tickets' AND[COLUMN_NAME] = 'tic_clienteetiqueta'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    ALTER TABLE tickets ADD tic_clienteetiqueta NVARCHAR(300) NULL DEFAULT '' WITH VALUES;");
            SbSql.AppendLine("END");
            SbSql.Append(ClassC.FinSql("8-02062026"));
            exito = ClassC.GuardarSpNube(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarSql8_02062026()
        /// <summary>
        /// Adds tic_clienteetiqueta to tickets after tic_foliopinpad, then sets it to an empty
        /// string on every row.
        /// </summary>
        public bool GuardarMy8_02062026()
        {
            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioMy("upmy"));
            SbSql.AppendLine("ALTER TABLE tickets ADD COLUMN IF NOT EXISTS tic_clienteetiqueta VARCHAR(300) AFTER tic_foliopinpad; ");
            SbSql.AppendLine("UPDATE tickets SET ");
            SbSql.AppendLine("tic_clienteetiqueta = '';");
            SbSql.Append(ClassC.FinMy("8-02062026"));
            bool exito = ClassC.GuardarSpNubeMy(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarMy8_02062026()
        /// <summary>
        /// Adds tic_clienteetiqueta to ticketscancelados, tickets3dev and ticketscp. Each table has
        /// its own guard, so a table that already has the column is skipped while the others still
        /// get it.
        /// </summary>
        public bool GuardarSql8_03062026()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioSql("upsql"));
            SbSql.AppendLine("IF NOT EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE[TABLE_NAME] = 'ticketscancelados' AND[COLUMN_NAME] = 'tic_clienteetiqueta'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    ALTER TABLE ticketscancelados ADD tic_clienteetiqueta NVARCHAR(300) NULL DEFAULT '' WITH VALUES;");
            SbSql.AppendLine("END");            
            SbSql.AppendLine("IF NOT EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE[TABLE_NAME] = 'tickets3dev' AND[COLUMN_NAME] = 'tic_clienteetiqueta'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    ALTER TABLE tickets3dev ADD tic_clienteetiqueta NVARCHAR(300) NULL DEFAULT '' WITH VALUES;");
            SbSql.AppendLine("END");
            SbSql.AppendLine("IF NOT EXISTS");
            SbSql.AppendLine("(");
            SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS");
            SbSql.AppendLine("    WHERE[TABLE_NAME] = 'ticketscp' AND[COLUMN_NAME] = 'tic_clienteetiqueta'");
            SbSql.AppendLine(")");
            SbSql.AppendLine("BEGIN");
            SbSql.AppendLine("    ALTER TABLE ticketscp ADD tic_clienteetiqueta NVARCHAR(300) NULL DEFAULT '' WITH VALUES;");
            SbSql.AppendLine("END");            
            SbSql.Append(ClassC.FinSql("8-03062026"));
            exito = ClassC.GuardarSpNube(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarSql8_03062026()
        /// <summary>
        /// Adds tic_clienteetiqueta to the same three tables in the MySQL dialect. tickets3dev
        /// places it after tic_numeroarticulos, while the other two tables place it after
        /// tic_foliopinpad.
        /// </summary>
        public bool GuardarMy8_03062026()
        {
            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioMy("upmy"));
            SbSql.AppendLine("ALTER TABLE ticketscancelados ADD COLUMN IF NOT EXISTS tic_clienteetiqueta VARCHAR(300) AFTER tic_foliopinpad; ");
            SbSql.AppendLine("UPDATE ticketscancelados SET ");
            SbSql.AppendLine("tic_clienteetiqueta = '';");
            SbSql.AppendLine("ALTER TABLE tickets3dev ADD COLUMN IF NOT EXISTS tic_clienteetiqueta VARCHAR(300) AFTER tic_numeroarticulos; ");
            SbSql.AppendLine("UPDATE tickets3dev SET ");
            SbSql.AppendLine("tic_clienteetiqueta = '';");
            SbSql.AppendLine("ALTER TABLE ticketscp ADD COLUMN IF NOT EXISTS tic_clienteetiqueta VARCHAR(300) AFTER tic_foliopinpad; ");
            SbSql.AppendLine("UPDATE ticketscp SET ");
            SbSql.AppendLine("tic_clienteetiqueta = '';");
            SbSql.Append(ClassC.FinMy("8-03062026"));
            bool exito = ClassC.GuardarSpNubeMy(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarMy8_03062026()
        /// <summary>
        /// The upsql built here holds only what InicioSql and FinSql return for this tag. The
        /// method still drops, saves and calls upsql, with the same false-on-failure exits.
        /// </summary>
        public bool GuardarSql8_04062026()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioSql("upsql"));
            
            SbSql.Append(ClassC.FinSql("8-04062026"));
            exito = ClassC.GuardarSpNube(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarSql8_04062026()
        /// <summary>
        /// Saves and calls an upmy made of only the header and footer for this tag.
        /// </summary>
        public bool GuardarMy8_04062026()
        {
            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioMy("upmy"));
            SbSql.Append(ClassC.FinMy("8-04062026"));
            bool exito = ClassC.GuardarSpNubeMy(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarMy8_04062026()
        /// <summary>
        /// As with the previous tag, upsql holds only the header and footer text, and it is
        /// dropped, saved and called in the usual order.
        /// </summary>
        public bool GuardarSql8_05062026()
        {
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!exito) { return false; }

            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioSql("upsql"));
            
            SbSql.Append(ClassC.FinSql("8-05062026"));
            exito = ClassC.GuardarSpNube(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNube("upsql");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarSql8_05062026()
        /// <summary>
        /// Saves and calls an upmy made of only the header and footer for this tag. It returns
        /// false if either helper fails.
        /// </summary>
        public bool GuardarMy8_05062026()
        {
            StringBuilder SbSql = new StringBuilder();
            SbSql.AppendLine(ClassC.InicioMy("upmy"));
            SbSql.Append(ClassC.FinMy("8-05062026"));
            bool exito = ClassC.GuardarSpNubeMy(SbSql.ToString());
            if (!exito) { return false; }

            exito = ClassC.LlamarSpNubeMy("upmy");
            if (!exito) { return false; }

            return exito;
        }//public bool GuardarMy8_05062026()
    }
}
