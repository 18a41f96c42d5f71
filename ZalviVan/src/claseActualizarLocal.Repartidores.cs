/*
 * Each method applies one database schema update in three steps. It drops any procedure named
 * upsql, builds a new upsql script between ClassC.InicioSql and ClassC.FinSql, stores it, and then
 * calls it. A step runs only when the one before it returned true, and the method returns the
 * result of the last step reached, so false means the drop, the store or the call did not succeed.
 * Every change statement is guarded, either by a lookup in INFORMATION_SCHEMA.COLUMNS or by IF
 * EXISTS, so running a method again leaves the schema as the first run left it. All methods share
 * the one procedure name upsql, so each call replaces whatever upsql the previous one left behind.
 */
using System.Text;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        ///<summary>Agrega columna amb_teclamenos en amb_clonararticuloconteclamas en base sql7 en zzambienteventas</summary>
        public bool GuardarSql7_05072025()
        {
            // The builder collects the T-SQL lines of the procedure; nothing is sent to the
            // database until the drop below has succeeded.
            System.Text.StringBuilder SbSql = new System.Text.StringBuilder();
            // Dropping first means the store below starts with no upsql present; if this returns
            // false, the method returns false without building, storing or calling anything.
            bool Blnretorna = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Blnretorna)
            {
                // The text InicioSql gives for the name upsql starts the script, and every line
                // appended until FinSql becomes part of what the procedure runs.
                SbSql.AppendLine(ClassC.InicioSql("upsql"));
                // The add runs only when the lookup finds no amb_teclamenos column on
                // zzambienteventas, so a second run skips it instead of erroring on a duplicate
                // column.
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_teclamenos' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                // WITH VALUES makes SQL Server write the default into every existing row, so rows
                // already present read 1 rather than NULL even though the column allows NULL;
                // later inserts that omit the column also get 1.
                SbSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_teclamenos TINYINT NULL DEFAULT 1 WITH VALUES; ");
                SbSql.AppendLine("END ");
                // The rename is guarded by the old name: once it has run,
                // amb_clonararticuloconteclamas is gone and later runs skip this block.
                SbSql.AppendLine("IF EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_clonararticuloconteclamas' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                // sp_RENAME takes the table-qualified old column name, the bare new name and the
                // type 'COLUMN'; only the name changes and the stored values stay as they were.
                SbSql.AppendLine("    EXEC sp_RENAME 'zzambienteventas.amb_clonararticuloconteclamas' , 'amb_teclamas', 'COLUMN'; ");
                SbSql.AppendLine("END ");
                // This third block targets zzambientearticulos, a different table from the two
                // blocks above, yet it runs inside the same procedure call.
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_abrirventanaenpv' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                SbSql.AppendLine("    ALTER TABLE zzambientearticulos ADD amb_abrirventanaenpv TINYINT NULL DEFAULT 1 WITH VALUES; ");
                SbSql.AppendLine("END ");
                // FinSql closes the script with this method's own tag string; each sql7 method
                // passes a different tag.
                SbSql.AppendLine(ClassC.FinSql("7-05072025"));
                // The full text is stored only after it is complete; a false here skips the call
                // and becomes the return value.
                Blnretorna = ClassC.GuardarSpLocal(SbSql.ToString());
                if (Blnretorna)
                {
                    // Only this call applies the changes; storing alone alters no table, and the
                    // call's result becomes the method's return value.
                    Blnretorna = ClassC.LlamarSpLocal("upsql");
                }
            }
            // True only when the drop, the store and the call all returned true.
            return Blnretorna;
        }

        ///<summary>elimina columna ori_nubeexe en sucursalesdeinicio en ubicacion de jalmenia</summary>
        public bool GuardarJalmenia7_05072025()
        {
            // This update works on the Jalmenia connection through its own drop, store and call
            // helpers, not the local sql7 ones used by the other methods here.
            bool Blnretorna = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            // A false from the Jalmenia drop ends the method before any script is built.
            if (Blnretorna)
            {
                System.Text.StringBuilder SbSql = new System.Text.StringBuilder();
                SbSql.AppendLine(ClassC.InicioSql("upsql"));
                // DROP COLUMN IF EXISTS needs no INFORMATION_SCHEMA lookup; when ori_nubeexe is
                // already gone the statement does nothing, so a rerun still succeeds.
                SbSql.AppendLine("ALTER TABLE sucursalesdeinicio DROP COLUMN IF EXISTS ori_nubeexe;");
                SbSql.AppendLine(ClassC.FinSql(""));
                // Store and call go through the Jalmenia helpers to match the drop above, so all
                // three steps act on the same place.
                Blnretorna = ClassC.GuardarSpJalmeniaLocal(SbSql.ToString());
                if (Blnretorna)
                {
                    Blnretorna = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            // Same rule as the sql7 methods: true only when all three Jalmenia steps returned
            // true.
            return Blnretorna;
        }

        ///<summary>agrega columna fil_gruporestaurant para filtrar solo clasificaciones con esa opcion y cambia col de c1 a fil, en local sql7</summary>
        public bool GuardarSql7_06072025()
        {
            System.Text.StringBuilder SbSql = new System.Text.StringBuilder();
            // Same drop-then-build start as the other methods; a false drop returns at once.
            bool Blnretorna = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Blnretorna)
            {
                SbSql.AppendLine(ClassC.InicioSql("upsql"));
                // Adds fil_gruporestaurant to zzarticulosclasificacion1 only when it is not there
                // yet.
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzarticulosclasificacion1' AND [COLUMN_NAME] = 'fil_gruporestaurant' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                // With WITH VALUES, a table of 20 existing rows ends with all 20 holding 1 in
                // fil_gruporestaurant, and rows inserted later without the column get 1 too.
                SbSql.AppendLine("    ALTER TABLE zzarticulosclasificacion1 ADD fil_gruporestaurant TINYINT NULL DEFAULT 1 WITH VALUES; ");
                SbSql.AppendLine("END ");
                // The two renames each check only their own old c1_ name, so they are independent:
                // if one had already run and the other had not, a rerun completes only the missing
                // one.
                SbSql.AppendLine("IF EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzarticulosclasificacion1' AND [COLUMN_NAME] = 'c1_desistema' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                // Renames c1_desistema to fil_desistema in place; the values in the column are
                // kept.
                SbSql.AppendLine("    EXEC sp_RENAME 'zzarticulosclasificacion1.c1_desistema' , 'fil_desistema', 'COLUMN'; ");
                SbSql.AppendLine("END ");
                SbSql.AppendLine("IF EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzarticulosclasificacion1' AND [COLUMN_NAME] = 'c1_desistematipo' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                // Renames c1_desistematipo to fil_desistematipo the same way, after the first
                // rename in the same call.
                SbSql.AppendLine("    EXEC sp_RENAME 'zzarticulosclasificacion1.c1_desistematipo' , 'fil_desistematipo', 'COLUMN'; ");
                SbSql.AppendLine("END ");
                // Closes the script with this method's tag before it is stored.
                SbSql.AppendLine(ClassC.FinSql("7-06072025"));
                Blnretorna = ClassC.GuardarSpLocal(SbSql.ToString());
                if (Blnretorna)
                {
                    Blnretorna = ClassC.LlamarSpLocal("upsql");
                }
            }
            // Returns the last step's result, false if any step did not succeed.
            return Blnretorna;
        }

        ///<summary>Agrega columna tic_idrepartidor en base sql7 en tickets</summary>
        public bool GuardarSql7_07072025()
        {
            System.Text.StringBuilder SbSql = new System.Text.StringBuilder();
            bool Blnretorna = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Blnretorna)
            {
                SbSql.AppendLine(ClassC.InicioSql("upsql"));
                // Adds tic_idrepartidor to tickets only when the lookup finds it missing.
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_idrepartidor' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                // An INT column; WITH VALUES sets every existing ticket to 1, and new ticket rows
                // that omit the column also get 1.
                SbSql.AppendLine("    ALTER TABLE tickets ADD tic_idrepartidor INT NULL DEFAULT 1 WITH VALUES; ");
                SbSql.AppendLine("END ");
                // Closes the script with this method's tag.
                SbSql.AppendLine(ClassC.FinSql("7-07072025"));
                Blnretorna = ClassC.GuardarSpLocal(SbSql.ToString());
                if (Blnretorna)
                {
                    Blnretorna = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Blnretorna;
        }

        ///<summary>Agrega columna tic_dirlibre en base sql7 en tickets</summary>
        public bool GuardarSql7_08072025()
        {
            System.Text.StringBuilder SbSql = new System.Text.StringBuilder();
            bool Blnretorna = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Blnretorna)
            {
                SbSql.AppendLine(ClassC.InicioSql("upsql"));
                // Adds tic_dirlibre to tickets only when the lookup finds it missing.
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_dirlibre' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                // Unlike the previous method, the default here is 0, so with WITH VALUES every
                // existing ticket reads 0 in tic_dirlibre.
                SbSql.AppendLine("    ALTER TABLE tickets ADD tic_dirlibre TINYINT NULL DEFAULT 0 WITH VALUES; ");
                SbSql.AppendLine("END ");
                // Closes the script with this method's tag.
                SbSql.AppendLine(ClassC.FinSql("7-08072025"));
                Blnretorna = ClassC.GuardarSpLocal(SbSql.ToString());
                if (Blnretorna)
                {
                    Blnretorna = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Blnretorna;
        }

        ///<summary>Agrega columna tic_direccionlibre en base sql7 en tickets</summary>
        public bool GuardarSql7_09072025()
        {
            System.Text.StringBuilder SbSql = new System.Text.StringBuilder();
            bool Blnretorna = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Blnretorna)
            {
                SbSql.AppendLine(ClassC.InicioSql("upsql"));
                // Adds tic_direccionlibre to tickets only when the lookup finds it missing.
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_direccionlibre' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                // NVARCHAR(500) holds up to 500 characters; WITH VALUES puts the '' default into
                // rows already present instead of leaving them NULL.
                SbSql.AppendLine("    ALTER TABLE tickets ADD tic_direccionlibre NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ");
                SbSql.AppendLine("END ");
                // Closes the script with this method's tag.
                SbSql.AppendLine(ClassC.FinSql("7-09072025"));
                Blnretorna = ClassC.GuardarSpLocal(SbSql.ToString());
                if (Blnretorna)
                {
                    Blnretorna = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Blnretorna;
        }

        ///<summary>agrega columnas en ticketscancelados en local</summary>
        public bool GuardarSql7_10072025()
        {
            System.Text.StringBuilder SbSql = new System.Text.StringBuilder();
            bool Blnretorna = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Blnretorna)
            {
                SbSql.AppendLine(ClassC.InicioSql("upsql"));
                // Gives ticketscancelados the same three columns, types and defaults that the
                // three methods above add to tickets.
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscancelados' AND [COLUMN_NAME] = 'tic_idrepartidor' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                // Each of the three blocks checks only its own column, so a table that already has
                // some of them gains just the missing ones.
                SbSql.AppendLine("    ALTER TABLE ticketscancelados ADD tic_idrepartidor INT NULL DEFAULT 1 WITH VALUES; ");
                SbSql.AppendLine("END ");
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscancelados' AND [COLUMN_NAME] = 'tic_dirlibre' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                // tic_dirlibre defaults to 0, as on tickets, and existing rows are filled with 0.
                SbSql.AppendLine("    ALTER TABLE ticketscancelados ADD tic_dirlibre TINYINT NULL DEFAULT 0 WITH VALUES; ");
                SbSql.AppendLine("END ");
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscancelados' AND [COLUMN_NAME] = 'tic_direccionlibre' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                // tic_direccionlibre matches the tickets column: NVARCHAR(500), default '', filled
                // into existing rows.
                SbSql.AppendLine("    ALTER TABLE ticketscancelados ADD tic_direccionlibre NVARCHAR(500) NULL DEFAULT '' WITH VALUES; ");
                SbSql.AppendLine("END ");
                // Closes the script with this method's tag.
                SbSql.AppendLine(ClassC.FinSql("7-10072025"));
                Blnretorna = ClassC.GuardarSpLocal(SbSql.ToString());
                if (Blnretorna)
                {
                    Blnretorna = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Blnretorna;
        }

        ///<summary>agrega columnas en ticketsdetalle en local </summary>
        public bool GuardarSql7_11072025()
        {
            System.Text.StringBuilder SbSql = new System.Text.StringBuilder();
            bool Blnretorna = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Blnretorna)
            {
                SbSql.AppendLine(ClassC.InicioSql("upsql"));
                // Adds det_idtalla to ticketsdetalle only when the lookup finds it missing.
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_idtalla' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                // An INT column whose default 0 is written into every existing row through WITH
                // VALUES.
                SbSql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_idtalla INT NULL DEFAULT 0 WITH VALUES; ");
                SbSql.AppendLine("END ");
                // Closes the script with this method's tag.
                SbSql.AppendLine(ClassC.FinSql("7-11072025"));
                Blnretorna = ClassC.GuardarSpLocal(SbSql.ToString());
                if (Blnretorna)
                {
                    Blnretorna = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Blnretorna;
        }

        ///<summary>agrega columnas en ticketscanceladosdetalle y tickets3devdetalle en local </summary>
        public bool GuardarSql7_12072025()
        {
            System.Text.StringBuilder SbSql = new System.Text.StringBuilder();
            bool Blnretorna = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Blnretorna)
            {
                SbSql.AppendLine(ClassC.InicioSql("upsql"));
                // Adds the same det_idtalla column as on ticketsdetalle to two more tables, each
                // guarded by its own lookup.
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'ticketscanceladosdetalle' AND [COLUMN_NAME] = 'det_idtalla' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                // INT with default 0 on ticketscanceladosdetalle; existing rows get 0.
                SbSql.AppendLine("    ALTER TABLE ticketscanceladosdetalle ADD det_idtalla INT NULL DEFAULT 0 WITH VALUES; ");
                SbSql.AppendLine("END ");
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'tickets3devdetalle' AND [COLUMN_NAME] = 'det_idtalla' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                // Same column on tickets3devdetalle, checked separately, so one table can gain it
                // when the other already has it.
                SbSql.AppendLine("    ALTER TABLE tickets3devdetalle ADD det_idtalla INT NULL DEFAULT 0 WITH VALUES; ");
                SbSql.AppendLine("END ");
                // Closes the script with this method's tag.
                SbSql.AppendLine(ClassC.FinSql("7-12072025"));
                Blnretorna = ClassC.GuardarSpLocal(SbSql.ToString());
                if (Blnretorna)
                {
                    Blnretorna = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Blnretorna;
        }

        ///<summary>2025-07-13 agregar y modificar columnas en el conector de Sql7 en amb y ventas</summary>
        public bool GuardarSql7_13072025()
        {
            System.Text.StringBuilder SbSql = new System.Text.StringBuilder();
            bool Blnretorna = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Blnretorna)
            {
                SbSql.AppendLine(ClassC.InicioSql("upsql"));
                // The drop runs before the guarded adds and needs no lookup; IF EXISTS keeps a
                // rerun from erroring once amb_status is gone.
                SbSql.AppendLine("ALTER TABLE zzambientearticulos DROP COLUMN IF EXISTS amb_status; ");
                // Adds amb_tallasusarclavesencodigos to zzambientearticulos only when it is
                // missing, with existing rows set to 0.
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_tallasusarclavesencodigos' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                SbSql.AppendLine("    ALTER TABLE zzambientearticulos ADD amb_tallasusarclavesencodigos TINYINT NULL DEFAULT 0 WITH VALUES; ");
                SbSql.AppendLine("END ");
                // The next four blocks add settings columns to zzambienteventas, each guarded by
                // its own lookup and each filled with 0 in existing rows.
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_pedirmonedaaldarcambio' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                SbSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_pedirmonedaaldarcambio TINYINT NULL DEFAULT 0 WITH VALUES; ");
                SbSql.AppendLine("END ");
                // amb_activartallasycolores, like the others, is a nullable TINYINT whose default
                // 0 WITH VALUES writes into rows already present.
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_activartallasycolores' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                SbSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_activartallasycolores TINYINT NULL DEFAULT 0 WITH VALUES; ");
                SbSql.AppendLine("END ");
                // amb_imprimirimporteahorrado follows the same guarded add with default 0.
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_imprimirimporteahorrado' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                SbSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_imprimirimporteahorrado TINYINT NULL DEFAULT 0 WITH VALUES; ");
                SbSql.AppendLine("END ");
                // amb_imprimirpuntosganados is the last guarded add before the drops on jalmenia.
                SbSql.AppendLine("IF NOT EXISTS ");
                SbSql.AppendLine("( ");
                SbSql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                SbSql.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_imprimirpuntosganados' ");
                SbSql.AppendLine(") ");
                SbSql.AppendLine("BEGIN ");
                SbSql.AppendLine("    ALTER TABLE zzambienteventas ADD amb_imprimirpuntosganados TINYINT NULL DEFAULT 0 WITH VALUES; ");
                SbSql.AppendLine("END ");
                // These drops act on the jalmenia table through the local sql7 connection, not
                // through the Jalmenia helpers used by GuardarJalmenia7_05072025.
                SbSql.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_btntouchbase; ");
                // Each drop stands alone with IF EXISTS, so columns already removed are skipped
                // and the rest are still dropped.
                SbSql.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_btntouchaltura; ");
                SbSql.AppendLine("ALTER TABLE jalmenia DROP COLUMN IF EXISTS ori_btntouchletratamano; ");
                // Closes the script with this method's tag.
                SbSql.AppendLine(ClassC.FinSql("7-13072025"));
                Blnretorna = ClassC.GuardarSpLocal(SbSql.ToString());
                if (Blnretorna)
                {
                    Blnretorna = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Blnretorna;
        }

        ///<summary>2025-07-14 procedimiento sin cambios de columnas que solo registra la version 7-14072025</summary>
        public bool GuardarSql7_14072025()
        {
            System.Text.StringBuilder SbSql = new System.Text.StringBuilder();
            // The drop, store and call still run even though no change is appended, and any of
            // them can still return false.
            bool Blnretorna = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Blnretorna)
            {
                // Nothing is appended between InicioSql and FinSql, so the stored procedure holds
                // only what those two calls produce.
                SbSql.AppendLine(ClassC.InicioSql("upsql"));
                SbSql.AppendLine(ClassC.FinSql("7-14072025"));
                Blnretorna = ClassC.GuardarSpLocal(SbSql.ToString());
                if (Blnretorna)
                {
                    Blnretorna = ClassC.LlamarSpLocal("upsql");
                }
            }
            // Returns the last step's result, as the other methods do.
            return Blnretorna;
        }

    }
}
