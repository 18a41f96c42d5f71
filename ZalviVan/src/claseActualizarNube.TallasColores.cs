/*
 * Applies database schema changes in steps, each a pair of methods: one builds a SQL Server script
 * and one a MySQL-dialect script for the same change. Each Sql method first drops the procedure
 * upsql. It then wraps its statements with ClassC.InicioSql and ClassC.FinSql, saves the text with
 * GuardarSpNube and runs it with LlamarSpNube. The My methods do the same with the My helpers and
 * upmy, without dropping first. A step returns true only if every call it made returned true, and
 * it stops at the first false. The art_id rebuild spans two steps that must run in order: the
 * first adds art_idxxx and drops the key, and the second swaps art_idxxx in as art_id.
 */
using System.Text;

namespace ZalviVan {
    public partial class claseActualizarNube {

        #region 12-07-2025
        /// <summary>
        /// Adds det_idtalla to three detail tables and art_idxxx to articulos, then drops the
        /// primary key of articulos to prepare the swap that GuardarSql7_13072025 performs. It
        /// returns false as soon as the drop, the save or the call reports failure, and the later
        /// calls are then skipped.
        /// </summary>
        public bool GuardarSql7_12072025() {
            // Dropping upsql first frees the procedure name that every Sql step reuses, so a
            // procedure left by an earlier step does not block saving this one.
            bool bPaso = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if(bPaso) {
                StringBuilder pSql = new StringBuilder();
                pSql.AppendLine(ClassC.InicioSql("upsql"));
                // Each column is added only when INFORMATION_SCHEMA.COLUMNS lacks it, so rerunning
                // the procedure leaves an existing column and its values untouched. DEFAULT 0 WITH
                // VALUES fills existing rows with 0 instead of NULL, and later inserts that omit
                // the column also get 0.
                pSql.AppendLine("IF NOT EXISTS ");
                pSql.AppendLine("( ");
                pSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                pSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_idtalla' ");
                pSql.AppendLine(") ");
                pSql.AppendLine("BEGIN ");
                pSql.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_idtalla INT NULL DEFAULT 0 WITH VALUES; ");
                pSql.AppendLine("END ");
                pSql.AppendLine("IF NOT EXISTS ");
                pSql.AppendLine("( ");
                pSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                pSql.AppendLine("    WHERE [TABLE_NAME] = 'tickets3devdetalle' AND [COLUMN_NAME] = 'det_idtalla' ");
                pSql.AppendLine(") ");
                pSql.AppendLine("BEGIN ");
                pSql.AppendLine("    ALTER TABLE tickets3devdetalle ADD det_idtalla INT NULL DEFAULT 0 WITH VALUES; ");
                pSql.AppendLine("END ");
                pSql.AppendLine("IF NOT EXISTS ");
                pSql.AppendLine("( ");
                pSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                pSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetallecp' AND [COLUMN_NAME] = 'det_idtalla' ");
                pSql.AppendLine(") ");
                pSql.AppendLine("BEGIN ");
                pSql.AppendLine("    ALTER TABLE ticketsdetallecp ADD det_idtalla INT NULL DEFAULT 0 WITH VALUES; ");
                pSql.AppendLine("END ");
                pSql.AppendLine("IF NOT EXISTS ");
                pSql.AppendLine("( ");
                // SELECT TOP 1 1 only tests whether a matching row exists, and EXISTS gives the
                // same result as the SELECT * used in the other checks.
                pSql.AppendLine("    SELECT TOP 1 1 ");
                pSql.AppendLine("    FROM INFORMATION_SCHEMA.COLUMNS ");
                pSql.AppendLine("    WHERE [TABLE_NAME] = 'articulos' AND [COLUMN_NAME] = 'art_idxxx' ");
                pSql.AppendLine(") ");
                pSql.AppendLine("BEGIN ");
                // art_idxxx is the column that GuardarSql7_13072025 later fills from art_id and
                // renames to art_id, so it must exist before that step runs.
                pSql.AppendLine("    ALTER TABLE articulos ADD art_idxxx INT NULL DEFAULT 0 WITH VALUES; ");
                pSql.AppendLine("END ");
                // The primary-key name is read at run time because DROP CONSTRAINT needs a literal
                // name. When articulos in schema dbo has no primary key, the subquery returns no
                // row and the variable stays NULL.
                pSql.AppendLine("DECLARE @PKarticulos sysname = ");
                pSql.AppendLine("(SELECT CONSTRAINT_NAME ");
                pSql.AppendLine(" FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ");
                pSql.AppendLine(" WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'articulos' ");
                pSql.AppendLine(") ");
                // Skipping on NULL lets a rerun pass once the key is already gone, instead of
                // failing on a DROP CONSTRAINT with no name.
                pSql.AppendLine("IF @PKarticulos IS NOT NULL ");
                pSql.AppendLine("BEGIN ");
                // ALTER TABLE cannot take the constraint name from a variable, so the statement is
                // built as text and run through sp_executesql.
                pSql.AppendLine("    DECLARE @SQL_PKarticulos NVARCHAR(MAX) = 'ALTER TABLE dbo.articulos DROP CONSTRAINT ' + @PKarticulos ");
                pSql.AppendLine("    EXEC sp_executesql @SQL_PKarticulos; ");
                pSql.AppendLine("END ");

                pSql.Append(ClassC.FinSql("7-12072025"));
                // Nothing in the script runs while it is being built. It takes effect only through
                // the call below, so a failed save returns false with the database unchanged by
                // this step.
                bPaso = ClassC.GuardarSpNube(pSql.ToString());
                if(bPaso) {
                    bPaso = ClassC.LlamarSpNube("upsql");
                }
            }
            return bPaso;
        }
        /// <summary>
        /// MySQL-dialect counterpart of GuardarSql7_12072025. It saves and calls upmy without
        /// dropping it first, and returns false if the save or the call fails. Instead of adding
        /// art_idxxx, it redefines art_id in place and drops the primary key of articulos.
        /// </summary>
        public bool GuardarMy7_12072025() {
            StringBuilder pSql = new StringBuilder();
            pSql.AppendLine(ClassC.InicioMy("upmy"));
            // ADD COLUMN IF NOT EXISTS skips a column already present, but the UPDATE after each
            // one is unconditional, so every run sets det_idtalla to 0 on all rows of that table.
            // AFTER det_recetamedica fixes the column position and requires det_recetamedica to
            // exist in each table.
            pSql.AppendLine("ALTER TABLE ticketscanceladosdetalle ADD COLUMN IF NOT EXISTS det_idtalla INT AFTER det_recetamedica; ");
            pSql.AppendLine("UPDATE ticketscanceladosdetalle SET ");
            pSql.AppendLine("det_idtalla = 0;");
            pSql.AppendLine("ALTER TABLE tickets3devdetalle ADD COLUMN IF NOT EXISTS det_idtalla INT AFTER det_recetamedica; ");
            pSql.AppendLine("UPDATE tickets3devdetalle SET ");
            pSql.AppendLine("det_idtalla = 0;");
            pSql.AppendLine("ALTER TABLE ticketsdetallecp ADD COLUMN IF NOT EXISTS det_idtalla INT AFTER det_recetamedica; ");
            pSql.AppendLine("UPDATE ticketsdetallecp SET ");
            pSql.AppendLine("det_idtalla = 0;");
            // art_id is redefined as plain INT before the key is dropped, because MySQL refuses to
            // drop the only key on an AUTO_INCREMENT column. MODIFY replaces the whole column
            // definition, so any AUTO_INCREMENT, NOT NULL or default on art_id is removed too. IF
            // EXISTS makes the line a no-op when art_id is absent.
            pSql.AppendLine("ALTER TABLE articulos MODIFY IF EXISTS art_id INT; ");
            // IF EXISTS lets a rerun pass once the primary key is gone.
            pSql.AppendLine("ALTER TABLE articulos DROP INDEX IF EXISTS `PRIMARY`; ");

            pSql.Append(ClassC.FinMy("7-12072025"));
            // The same boolean chain as in the Sql method applies: a failed save skips the call to
            // upmy and returns false.
            bool bPaso = ClassC.GuardarSpNubeMy(pSql.ToString());
            if(bPaso) {
                bPaso = ClassC.LlamarSpNubeMy("upmy");
            }
            return bPaso;
        }
        #endregion

        #region 13-07-2025
        /// <summary>
        /// Drops amb_status, adds four TINYINT setting columns, and then completes the art_id
        /// rebuild begun by GuardarSql7_12072025. The articulos block runs only while art_idxxx
        /// exists, so it does nothing before that earlier step has run or after this one has.
        /// </summary>
        public bool GuardarSql7_13072025() {
            bool bPaso = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if(bPaso) {
                StringBuilder pSql = new StringBuilder();
                pSql.AppendLine(ClassC.InicioSql("upsql"));
                // DROP COLUMN IF EXISTS needs no INFORMATION_SCHEMA check and does nothing on a
                // rerun once the column is gone.
                pSql.AppendLine("ALTER TABLE ambientearticulos DROP COLUMN IF EXISTS amb_status; ");
                pSql.AppendLine("IF NOT EXISTS ");
                pSql.AppendLine("( ");
                pSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                pSql.AppendLine("    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_tallasusarclavesencodigos' ");
                pSql.AppendLine(") ");
                pSql.AppendLine("BEGIN ");
                pSql.AppendLine("    ALTER TABLE ambientearticulos ADD amb_tallasusarclavesencodigos TINYINT NULL DEFAULT 0 WITH VALUES; ");
                pSql.AppendLine("END ");
                // Each ambienteventas column gets its own guard, so a run that stopped partway
                // through earlier only adds the columns that are still missing.
                pSql.AppendLine("IF NOT EXISTS ");
                pSql.AppendLine("( ");
                pSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                pSql.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_pedirmonedaaldarcambio' ");
                pSql.AppendLine(") ");
                pSql.AppendLine("BEGIN ");
                pSql.AppendLine("    ALTER TABLE ambienteventas ADD amb_pedirmonedaaldarcambio TINYINT NULL DEFAULT 0 WITH VALUES; ");
                pSql.AppendLine("END ");
                pSql.AppendLine("IF NOT EXISTS ");
                pSql.AppendLine("( ");
                pSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                pSql.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_activartallasycolores' ");
                pSql.AppendLine(") ");
                pSql.AppendLine("BEGIN ");
                pSql.AppendLine("    ALTER TABLE ambienteventas ADD amb_activartallasycolores TINYINT NULL DEFAULT 0 WITH VALUES; ");
                pSql.AppendLine("END ");
                pSql.AppendLine("IF NOT EXISTS ");
                pSql.AppendLine("( ");
                pSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                pSql.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_imprimirimporteahorrado' ");
                pSql.AppendLine(") ");
                pSql.AppendLine("BEGIN ");
                pSql.AppendLine("    ALTER TABLE ambienteventas ADD amb_imprimirimporteahorrado TINYINT NULL DEFAULT 0 WITH VALUES; ");
                pSql.AppendLine("END ");
                pSql.AppendLine("IF NOT EXISTS ");
                pSql.AppendLine("( ");
                pSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                pSql.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_imprimirpuntosganados' ");
                pSql.AppendLine(") ");
                pSql.AppendLine("BEGIN ");
                pSql.AppendLine("    ALTER TABLE ambienteventas ADD amb_imprimirpuntosganados TINYINT NULL DEFAULT 0 WITH VALUES; ");
                pSql.AppendLine("END ");
                // Unlike the checks above, this one is IF EXISTS. After sp_rename, art_idxxx no
                // longer exists, so a rerun skips the whole swap and keeps the values already
                // copied.
                pSql.AppendLine("IF EXISTS ");
                pSql.AppendLine("( ");
                pSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                pSql.AppendLine("    WHERE [TABLE_NAME] = 'articulos' AND [COLUMN_NAME] = 'art_idxxx' ");
                pSql.AppendLine(") ");
                pSql.AppendLine("BEGIN ");
                // The index named art_id is dropped first because SQL Server will not drop a
                // column that an index still references.
                pSql.AppendLine("    DROP INDEX IF EXISTS art_id ON articulos; ");
                // The UPDATE goes through sp_executesql so the procedure text compiles even when
                // art_idxxx is absent. A static reference to a missing column of an existing table
                // fails when the procedure is created. For example, a row with art_id 57 gets
                // art_idxxx 57, and a NULL art_id copies NULL over the 0 default.
                pSql.AppendLine("    EXEC sp_executesql N'UPDATE articulos SET art_idxxx = art_id'; ");
                // The old column is dropped only after the copy above, so its values survive in
                // art_idxxx.
                pSql.AppendLine("    ALTER TABLE articulos DROP COLUMN art_id; ");
                // sp_rename gives the copy the old name, so statements that use art_id keep
                // working. The column keeps the INT NULL definition and the default 0 it was
                // created with in the earlier step.
                pSql.AppendLine("    EXEC sp_rename 'articulos.art_idxxx', 'art_id', 'COLUMN'; ");
                // The index is recreated as nonclustered under its old name. Because no primary
                // key is restored, nothing here forces art_id values to be unique.
                pSql.AppendLine("    CREATE NONCLUSTERED INDEX art_id ON articulos(art_id); ");
                pSql.AppendLine("END ");

                pSql.Append(ClassC.FinSql("7-13072025"));
                bPaso = ClassC.GuardarSpNube(pSql.ToString());
                if(bPaso) {
                    bPaso = ClassC.LlamarSpNube("upsql");
                }
            }
            return bPaso;
        }
        /// <summary>
        /// MySQL-dialect counterpart. It drops amb_status and adds amb_tallasusarclavesencodigos
        /// and the same four ambienteventas columns, each placed after a named existing column.
        /// There is no articulos block, since GuardarMy7_12072025 keeps art_id in place and only
        /// drops its key.
        /// </summary>
        public bool GuardarMy7_13072025() {
            StringBuilder pSql = new StringBuilder();
            pSql.AppendLine(ClassC.InicioMy("upmy"));
            pSql.AppendLine("ALTER TABLE ambientearticulos DROP COLUMN IF EXISTS amb_status; ");
            // The UPDATE that follows runs on every call, so amb_tallasusarclavesencodigos is
            // reset to 0 on all rows each time the procedure runs.
            pSql.AppendLine("ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_tallasusarclavesencodigos TINYINT AFTER amb_intervaloverificadorprecios; ");
            pSql.AppendLine("UPDATE ambientearticulos SET ");
            pSql.AppendLine("amb_tallasusarclavesencodigos = 0;");
            // Each later AFTER names the column added just before it, so these four statements
            // must stay in this order. amb_validarfechacortez must already exist for the first one
            // to succeed.
            pSql.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_pedirmonedaaldarcambio TINYINT AFTER amb_validarfechacortez; ");
            pSql.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_activartallasycolores TINYINT AFTER amb_pedirmonedaaldarcambio; ");
            pSql.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_imprimirimporteahorrado TINYINT AFTER amb_activartallasycolores; ");
            pSql.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_imprimirpuntosganados TINYINT AFTER amb_imprimirimporteahorrado; ");
            // One unconditional UPDATE sets all four flags to 0 on every row on each run,
            // including rows that already held other values.
            pSql.AppendLine("UPDATE ambienteventas SET ");
            pSql.AppendLine("amb_pedirmonedaaldarcambio = 0, ");
            pSql.AppendLine("amb_activartallasycolores = 0, ");
            pSql.AppendLine("amb_imprimirimporteahorrado = 0, ");
            pSql.AppendLine("amb_imprimirpuntosganados = 0;");

            pSql.Append(ClassC.FinMy("7-13072025"));
            bool bPaso = ClassC.GuardarSpNubeMy(pSql.ToString());
            if(bPaso) {
                bPaso = ClassC.LlamarSpNubeMy("upmy");
            }
            return bPaso;
        }
        #endregion

        #region 14-07-2025
        /// <summary>
        /// Runs the same drop, save and call sequence, but appends no statements between InicioSql
        /// and FinSql. The saved upsql therefore holds only the text those two helpers produce.
        /// </summary>
        public bool GuardarSql7_14072025() {
            bool bPaso = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if(bPaso) {
                StringBuilder pSql = new StringBuilder();
                pSql.AppendLine(ClassC.InicioSql("upsql"));

                pSql.Append(ClassC.FinSql("7-14072025"));
                bPaso = ClassC.GuardarSpNube(pSql.ToString());
                if(bPaso) {
                    bPaso = ClassC.LlamarSpNube("upsql");
                }
            }
            return bPaso;
        }
        /// <summary>
        /// Same as the Sql method above: only the InicioMy and FinMy text is saved and then called
        /// through upmy.
        /// </summary>
        public bool GuardarMy7_14072025() {
            StringBuilder pSql = new StringBuilder();
            pSql.AppendLine(ClassC.InicioMy("upmy"));
            
            pSql.Append(ClassC.FinMy("7-14072025"));
            bool bPaso = ClassC.GuardarSpNubeMy(pSql.ToString());
            if(bPaso) {
                bPaso = ClassC.LlamarSpNubeMy("upmy");
            }
            return bPaso;
        }
        #endregion

        #region 15-07-2025
        /// <summary>
        /// Creates color, size and material catalogs plus per-size article, price and stock tables.
        /// Each table is dropped and recreated, so every run discards any rows it held. Only
        /// catvcolores is refilled, with 30 fixed rows.
        /// </summary>
        public bool GuardarSql7_15072025() {
            bool bPaso = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if(bPaso) {
                StringBuilder pSql = new StringBuilder();
                pSql.AppendLine(ClassC.InicioSql("upsql"));
                pSql.AppendLine("DROP TABLE IF EXISTS catvcolores; ");
                // No table in this step has a primary key. The nonclustered indexes on the id
                // columns do not enforce uniqueness, so duplicate ids are not rejected.
                pSql.AppendLine("CREATE TABLE catvcolores ");
                pSql.AppendLine("(");
                pSql.AppendLine("    catc_id INT, ");
                pSql.AppendLine("    catc_consecutivo BIGINT, ");
                pSql.AppendLine("    catc_nombre NVARCHAR(500), ");
                pSql.AppendLine("    catc_clave NVARCHAR(100), ");
                pSql.AppendLine("    catc_a INT, ");
                pSql.AppendLine("    catc_r INT, ");
                pSql.AppendLine("    catc_g INT, ");
                pSql.AppendLine("    catc_b INT, ");
                pSql.AppendLine("    catc_comentarios NVARCHAR(MAX), ");
                pSql.AppendLine("    catc_status TINYINT ");
                pSql.AppendLine("); ");
                pSql.AppendLine("CREATE NONCLUSTERED INDEX catc_id ON catvcolores(catc_id); ");
                pSql.AppendLine("CREATE NONCLUSTERED INDEX catc_consecutivo ON catvcolores(catc_consecutivo); ");
                pSql.AppendLine("DELETE FROM catvcolores; ");
                // Rows carry ids 1 to 30 in order, each with catc_consecutivo 0, an empty comment,
                // catc_status 1 and a short code in catc_clave. The four integer columns are
                // stored exactly as given.
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(1, 0, N'ROJO NARANJA', N'RJNA', 255, 255, 128, 128, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(2, 0, N'AMARILLO', N'AM', 255, 255, 255, 128, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(3, 0, N'VERDE BRILLANTE', N'VRDB', 255, 128, 255, 128, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(4, 0, N'VERDE', N'VRDE', 255, 0, 255, 128, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(5, 0, N'TURQUESA', N'TRQS', 255, 128, 255, 255, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(6, 0, N'AZUL CLARO', N'AZLC', 255, 0, 128, 255, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(7, 0, N'ROSA CLARO', N'RSCL', 255, 255, 128, 192, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(8, 0, N'ROSA MEXICANO', N'RSMX', 255, 255, 128, 255, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(9, 0, N'ROJO', N'ROJO', 255, 255, 0, 0, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(10, 0, N'AMARILLO CANARIO', N'AMC', 255, 255, 255, 0, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(11, 0, N'VERDE AZUL', N'VRDA', 255, 0, 128, 192, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(12, 0, N'VIOLETA OSCURO', N'VILO', 255, 128, 128, 192, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(13, 0, N'ROSA BRILLANTE', N'RSBR', 255, 255, 0, 255, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(14, 0, N'MARRON', N'MRRN', 255, 128, 64, 64, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(15, 0, N'NARANJA', N'NRJA', 255, 255, 128, 64, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(16, 0, N'VERDE OSCURO', N'VRDN', 255, 0, 128, 128, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(17, 0, N'VERDE RADIANTE', N'VRDR', 255, 0, 255, 64, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(18, 0, N'AZUL VIOLETA', N'AZLV', 255, 128, 128, 255, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(19, 0, N'GUINDA', N'GIND', 255, 128, 0, 64, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(20, 0, N'ROJO ROSADO', N'RJRO', 255, 255, 0, 128, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(21, 0, N'MARRON OSCURO', N'MRRO', 255, 128, 0, 0, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(22, 0, N'AZUL', N'AZL', 255, 0, 0, 255, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(23, 0, N'VIOLETA', N'VILT', 255, 128, 0, 255, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(24, 0, N'GRIS', N'GRIS', 255, 128, 128, 128, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(25, 0, N'VERDE OLIVA', N'VRDO', 255, 128, 128, 0, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(26, 0, N'AZUL MARINO', N'AZLM', 255, 0, 0, 160, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(27, 0, N'VINO', N'VINO', 255, 64, 0, 64, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(28, 0, N'NEGRO', N'NGRO', 255, 0, 0, 0, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(29, 0, N'MORADO OSCURO', N'MORO', 255, 64, 0, 128, N'', 1); ");
                pSql.AppendLine("INSERT catvcolores(catc_id, catc_consecutivo, catc_nombre, catc_clave, catc_a, catc_r, catc_g, catc_b, catc_comentarios, catc_status) VALUES(30, 0, N'MARRON MADERA', N'MRRM', 255, 128, 64, 0, N'', 1); ");


                // catvtallas and catvmateriales share the catalog layout of catvcolores without
                // the four integer columns. Both are left empty by this step.
                pSql.AppendLine("DROP TABLE IF EXISTS catvtallas; ");
                pSql.AppendLine("CREATE TABLE catvtallas ");
                pSql.AppendLine("(");
                pSql.AppendLine("    catt_id INT, ");
                pSql.AppendLine("    catt_consecutivo BIGINT, ");
                pSql.AppendLine("    catt_nombre NVARCHAR(500), ");
                pSql.AppendLine("    catt_clave NVARCHAR(100), ");
                pSql.AppendLine("    catt_comentarios NVARCHAR(MAX), ");
                pSql.AppendLine("    catt_status TINYINT ");
                pSql.AppendLine("); ");
                pSql.AppendLine("CREATE NONCLUSTERED INDEX catt_id ON catvtallas(catt_id); ");
                pSql.AppendLine("CREATE NONCLUSTERED INDEX catt_consecutivo ON catvtallas(catt_consecutivo); ");


                pSql.AppendLine("DROP TABLE IF EXISTS catvmateriales; ");
                pSql.AppendLine("CREATE TABLE catvmateriales ");
                pSql.AppendLine("(");
                pSql.AppendLine("    catm_id INT, ");
                pSql.AppendLine("    catm_consecutivo BIGINT, ");
                pSql.AppendLine("    catm_nombre NVARCHAR(500), ");
                pSql.AppendLine("    catm_clave NVARCHAR(100), ");
                pSql.AppendLine("    catm_comentarios NVARCHAR(MAX), ");
                pSql.AppendLine("    catm_status TINYINT ");
                pSql.AppendLine("); ");
                pSql.AppendLine("CREATE NONCLUSTERED INDEX catm_id ON catvmateriales(catm_id); ");
                pSql.AppendLine("CREATE NONCLUSTERED INDEX catm_consecutivo ON catvmateriales(catm_consecutivo); ");


                // Each row ties at_idarticulo to catalog ids in at_idtallacat, at_idcolorcat and
                // at_idmaterialcat under its own at_idtalla. Both at_idtalla and at_idarticulo are
                // indexed, so rows can be found by either.
                pSql.AppendLine("DROP TABLE IF EXISTS articulostallas; ");
                pSql.AppendLine("CREATE TABLE articulostallas ");
                pSql.AppendLine("(");
                pSql.AppendLine("    at_idtalla INT, ");
                pSql.AppendLine("    at_idarticulo INT, ");
                pSql.AppendLine("    at_idtallacat INT, ");
                pSql.AppendLine("    at_idcolorcat INT, ");
                pSql.AppendLine("    at_idmaterialcat INT, ");
                pSql.AppendLine("    at_codigoid NVARCHAR(100), ");
                pSql.AppendLine("    at_codigoclave NVARCHAR(100), ");
                pSql.AppendLine("    at_nombre NVARCHAR(300), ");
                pSql.AppendLine("    at_status TINYINT ");
                pSql.AppendLine("); ");
                pSql.AppendLine("CREATE NONCLUSTERED INDEX at_idtalla ON articulostallas(at_idtalla); ");
                pSql.AppendLine("CREATE NONCLUSTERED INDEX at_idarticulo ON articulostallas(at_idarticulo); ");


                // Costs, margins and prices are stored as NVARCHAR(14) text, so code reading them
                // must parse the strings. Comparisons made in SQL are textual: for example, '9.50'
                // sorts after '10.00'.
                pSql.AppendLine("DROP TABLE IF EXISTS sucursalespreciostallas; ");
                pSql.AppendLine("CREATE TABLE sucursalespreciostallas ");
                pSql.AppendLine("(");
                pSql.AppendLine("    atp_id INT, ");
                pSql.AppendLine("    atp_idarticulo INT, ");
                pSql.AppendLine("    atp_idsucursal INT, ");
                pSql.AppendLine("    atp_idhorario INT, ");
                pSql.AppendLine("    atp_activoventa TINYINT, ");
                pSql.AppendLine("    atp_tipocambio NVARCHAR(10), ");
                pSql.AppendLine("    atp_costopresentacion NVARCHAR(14), ");
                pSql.AppendLine("    atp_costounidad NVARCHAR(14), ");
                pSql.AppendLine("    atp_costopresentacionm1 NVARCHAR(14), ");
                pSql.AppendLine("    atp_costounidadm1 NVARCHAR(14), ");
                pSql.AppendLine("    atp_margen NVARCHAR(14), ");
                pSql.AppendLine("    atp_precio NVARCHAR(14), ");
                pSql.AppendLine("    atp_preciom1 NVARCHAR(14), ");
                pSql.AppendLine("    atp_descuento NVARCHAR(14), ");
                pSql.AppendLine("    atp_precionuevo NVARCHAR(14), ");
                pSql.AppendLine("    atp_precionuevom1 NVARCHAR(14), ");
                pSql.AppendLine("    atp_ultimaventa DATETIME, ");
                pSql.AppendLine("    atp_ultimacompra DATETIME, ");
                pSql.AppendLine("    atp_idcliente INT, ");
                pSql.AppendLine("    atp_idproveedor INT ");
                pSql.AppendLine("); ");
                // The composite index serves lookups by atp_id alone, or by atp_id with
                // atp_idsucursal and then atp_idhorario, in that leading order.
                pSql.AppendLine("CREATE NONCLUSTERED INDEX atp_id ON sucursalespreciostallas(atp_id, atp_idsucursal, atp_idhorario); ");
                

                // aet_existencia is DECIMAL(13,3), which allows up to 10 digits before the point
                // and 3 after, for example 1234567890.125.
                pSql.AppendLine("DROP TABLE IF EXISTS almacenesexistenciastallas; ");
                pSql.AppendLine("CREATE TABLE almacenesexistenciastallas ");
                pSql.AppendLine("(");
                pSql.AppendLine("    aet_idtalla INT, ");
                pSql.AppendLine("    aet_idarticulo INT, ");
                pSql.AppendLine("    aet_idalmacen INT, ");
                pSql.AppendLine("    aet_idsucursal INT, ");
                pSql.AppendLine("    aet_existencia DECIMAL(13,3) ");
                pSql.AppendLine("); ");
                // The index leads with aet_idtalla and then aet_idalmacen, so it serves lookups by
                // aet_idtalla alone or narrowed to one aet_idalmacen.
                pSql.AppendLine("CREATE NONCLUSTERED INDEX aet_idtalla ON almacenesexistenciastallas(aet_idtalla, aet_idalmacen); ");

                // Because every table in this script is dropped at its start, each later call of
                // upsql rebuilds them empty and refills only catvcolores.
                pSql.Append(ClassC.FinSql("7-15072025"));
                bPaso = ClassC.GuardarSpNube(pSql.ToString());
                if(bPaso) {
                    bPaso = ClassC.LlamarSpNube("upsql");
                }
            }
            return bPaso;
        }
        #endregion
    }
}
