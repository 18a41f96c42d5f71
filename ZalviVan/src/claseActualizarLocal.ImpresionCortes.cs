/*
 * Brings several tables to a given column layout and runs each change through a stored procedure
 * named upsql. Each method writes SQL into a StringBuilder, wraps it with ClassC.InicioSql and
 * ClassC.FinSql, saves the procedure and then calls it. All three public methods follow the same
 * drop, save and call chain and return false as soon as one stage reports failure. Each column add
 * sits behind an INFORMATION_SCHEMA lookup and each column drop uses IF EXISTS. No method drops
 * upsql after calling it, so the next step's first drop is what removes it.
 */
using MySql.Data.MySqlClient;
using System.Text;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Builds and runs one schema step as a stored procedure named upsql. It returns false if
        /// dropping, saving or calling the procedure fails, and each later stage is skipped once
        /// one fails.
        /// </summary>
        public bool GuardarSql7_03072025() 
        {
            // The builder starts empty on each call and holds the whole procedure body. Statements
            // run inside upsql in the order they are appended, so the drops placed first run
            // before the adds that follow them.
            StringBuilder Sb = new StringBuilder();
            // Continuar carries the result of each stage forward, and its last value is what the
            // method returns.
            bool Continuar; //Borrar el procedimiento almacenado en caso de que exista
            // Every step reuses the name upsql, so any copy left by an earlier step must be
            // dropped before this one is saved. If the drop fails, nothing else runs and the
            // method returns false.
            Continuar = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            // When the drop reports failure, the builder is never filled, nothing is saved or
            // called, and false is returned at once.
            if (Continuar)
            {
                // InicioSql opens the procedure body and FinSql at the end closes it, so every
                // statement appended in between runs inside upsql.
                Sb.AppendLine(ClassC.InicioSql("upsql"));

                //Se borraron, ya no se usan
                Sb.AppendLine("ALTER TABLE zzambientecortesz DROP COLUMN IF EXISTS amb_cerrarventana; ");
                // IF EXISTS turns each drop into a no-op once the column is gone, so a second run
                // of this step does not fail here. Any data held in a dropped column goes with it.
                Sb.AppendLine("ALTER TABLE zzambientecortesz DROP COLUMN IF EXISTS amb_cerrarversatil; ");
                // No statement in this step copies values out of amb_cerrarventana,
                // amb_cerrarversatil or amb_status before they are dropped. The ori_cerrarventanaz
                // and ori_cerrarversatilz columns added to jalmenia further down start at their
                // default of 0 instead.
                Sb.AppendLine("ALTER TABLE zzambientecortesz DROP COLUMN IF EXISTS amb_status; ");

                //Configuracion Z
                Sb.AppendLine("IF NOT EXISTS ");
                // Each add is guarded by a lookup in INFORMATION_SCHEMA.COLUMNS. The step can run
                // again, or resume after a partial failure, without trying to add a column that
                // already exists.
                Sb.AppendLine("( ");
                // Inside EXISTS the selected columns do not matter; only whether at least one row
                // matches decides whether the ALTER runs.
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                // The lookup matches only table and column name, not schema. A table with the same
                // name in any schema visible to the connection also counts as existing.
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_imprimircla1' ");
                Sb.AppendLine(") ");
                // BEGIN and END make the single ALTER a block governed by the IF NOT EXISTS above
                // it. Every guarded add in this body repeats this same shape: IF NOT EXISTS, a
                // parenthesised lookup, then BEGIN, ALTER and END.
                Sb.AppendLine("BEGIN ");
                // WITH VALUES writes the default into rows that already exist. Old configuration
                // rows therefore read 0 here instead of NULL, and new rows get 0 when no value is
                // inserted.
                Sb.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_imprimircla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                // The table and column named in the WHERE clause must match those in the ALTER of
                // the same block. If they drift apart, the check tests one column while another is
                // added, and a second run then fails trying to add a column that already exists.
                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirimpcla1' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                // TINYINT holds whole numbers from 0 to 255. The column stays nullable, so an
                // INSERT that passes NULL explicitly still stores NULL; the default applies only
                // when the column is left out.
                Sb.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_imprimirimpcla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirimpcla2' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_imprimirimpcla2 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirmarcas' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                // Every column in this group is added with the same type, nullability and default.
                // A setting added here keeps that rule only if it copies the same ADD clause.
                Sb.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_imprimirmarcas TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirclientes' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_imprimirclientes TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirvendedores' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_imprimirvendedores TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_imprimircajeros' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_imprimircajeros TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_imprimircomisiones' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                // This block closes the amb_imprimir group of eight. Each name is checked and
                // added exactly once per table, so no two blocks compete for the same column.
                Sb.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_imprimircomisiones TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_enviarcla1' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                // The amb_enviar group starts here and reuses the eight amb_imprimir suffixes in
                // the same order, so each amb_imprimir column gets an amb_enviar counterpart on
                // this table.
                Sb.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_enviarcla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_enviarimpcla1' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_enviarimpcla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_enviarimpcla2' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_enviarimpcla2 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_enviarmarcas' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_enviarmarcas TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_enviarclientes' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_enviarclientes TINYINT NULL DEFAULT 0 WITH VALUES; ");
                // None of these blocks reads or depends on a column added by another, so removing
                // or reordering one block affects only its own column.
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_enviarvendedores' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_enviarvendedores TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_enviarcajeros' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_enviarcajeros TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesz' AND [COLUMN_NAME] = 'amb_enviarcomisiones' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesz ADD amb_enviarcomisiones TINYINT NULL DEFAULT 0 WITH VALUES; ");
                // This END closes the last zzambientecortesz add. From the next statement on, the
                // body targets zzambientecortesx.
                Sb.AppendLine("END ");

                //Configuracin X
                Sb.AppendLine("ALTER TABLE zzambientecortesx DROP COLUMN IF EXISTS amb_arqueoobligatorio; ");
                // Three of the six columns dropped here come back on jalmenia below under an ori_
                // prefix: arqueoobligatorio, cerrarxobligatorio and mostrarcerradorapido.
                // cerrarventana and cerrarversatil come back there with an x suffix. No statement
                // copies their values across, so the new jalmenia columns start at 0.
                Sb.AppendLine("ALTER TABLE zzambientecortesx DROP COLUMN IF EXISTS amb_cerrarxobligatorio; ");
                Sb.AppendLine("ALTER TABLE zzambientecortesx DROP COLUMN IF EXISTS amb_mostrarcerradorapido; ");
                Sb.AppendLine("ALTER TABLE zzambientecortesx DROP COLUMN IF EXISTS amb_cerrarventana; ");
                Sb.AppendLine("ALTER TABLE zzambientecortesx DROP COLUMN IF EXISTS amb_cerrarversatil; ");
                // None of the added zzambientecortesx columns shares a name with a dropped one, so
                // these drops and the adds below do not interact and their relative order does not
                // change the result.
                Sb.AppendLine("ALTER TABLE zzambientecortesx DROP COLUMN IF EXISTS amb_status; ");

                // This block adds the same sixteen print and send flags that zzambientecortesz
                // receives above, so both tables keep the same set of amb_ columns.
                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                // These guards test the name zzambientecortesx, so a column already present on
                // zzambientecortesz does not stop it being added here.
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_imprimircla1' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_imprimircla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirimpcla1' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_imprimirimpcla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirimpcla2' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_imprimirimpcla2 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirmarcas' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_imprimirmarcas TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirclientes' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_imprimirclientes TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirvendedores' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_imprimirvendedores TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_imprimircajeros' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_imprimircajeros TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_imprimircomisiones' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_imprimircomisiones TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_enviarcla1' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                // As on zzambientecortesz, the amb_enviar columns begin here with the same
                // suffixes as the amb_imprimir columns above them.
                Sb.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_enviarcla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_enviarimpcla1' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_enviarimpcla1 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_enviarimpcla2' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_enviarimpcla2 TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_enviarmarcas' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_enviarmarcas TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_enviarclientes' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_enviarclientes TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_enviarvendedores' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_enviarvendedores TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_enviarcajeros' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_enviarcajeros TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambientecortesx' AND [COLUMN_NAME] = 'amb_enviarcomisiones' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambientecortesx ADD amb_enviarcomisiones TINYINT NULL DEFAULT 0 WITH VALUES; ");
                // This is the last zzambientecortesx add. Everything below changes jalmenia, which
                // gets thirteen new ori_ columns in this step.
                Sb.AppendLine("END ");

                //Jalmenia
                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                // jalmenia gets INT, NVARCHAR and VARBINARY columns as well as TINYINT ones. Each
                // block's default therefore has to be a literal of that block's own column type.
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_idempresa' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                // Unlike the other numeric columns here, the default is 1, so existing jalmenia rows
                // are set to 1 rather than 0.
                Sb.AppendLine("    ALTER TABLE jalmenia ADD ori_idempresa INT NULL DEFAULT 1 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_idusuario' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                // A default of 0 fills existing rows, so 0 here means no user has been set yet.
                Sb.AppendLine("    ALTER TABLE jalmenia ADD ori_idusuario INT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_usuario' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                // Existing rows get an empty string rather than NULL.
                Sb.AppendLine("    ALTER TABLE jalmenia ADD ori_usuario NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ");
                Sb.AppendLine("END ");

                // NVARCHAR lengths count characters, so ori_usuario takes up to 300 and
                // ori_nubeexe up to 500. The default path in this block has to fit within that
                // limit.
                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_nubeexe' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                // The doubled backslashes are C# escapes. The SQL text, and so the stored default,
                // holds single backslashes, for example
                // C:\Versatil\RETAIL\SERVIDOR\PelbeLix.exe.
                Sb.AppendLine("    ALTER TABLE jalmenia ADD ori_nubeexe NVARCHAR(500) NULL DEFAULT 'C:\\Versatil\\RETAIL\\SERVIDOR\\PelbeLix.exe' WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_bannerterminal' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE jalmenia ADD ori_bannerterminal TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                // VARBINARY(MAX) is bounded only by the 2 GB limit of MAX types, so
                // ori_bannerterminalbyte does not cap the size of the bytes stored.
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_bannerterminalbyte' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                // 0x is an empty binary literal, so existing rows hold a zero-length value instead
                // of NULL.
                Sb.AppendLine("    ALTER TABLE jalmenia ADD ori_bannerterminalbyte VARBINARY(MAX) NULL DEFAULT 0x WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_arqueoobligatorio' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                // The ori_ columns in this block are added before the new procedure is saved. They
                // are independent of the zzambientecortesx drops above, because both sets of
                // statements run inside the same procedure.
                Sb.AppendLine("    ALTER TABLE jalmenia ADD ori_arqueoobligatorio TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_cerrarxobligatorio' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                // ori_cerrarxobligatorio and ori_mostrarcerradorapido follow the TINYINT, default
                // 0 pattern, so every jalmenia row that existed before this step reads 0 in them.
                Sb.AppendLine("    ALTER TABLE jalmenia ADD ori_cerrarxobligatorio TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_mostrarcerradorapido' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE jalmenia ADD ori_mostrarcerradorapido TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_cerrarventanax' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                // The x and z suffixes give separate close-window and close-program settings for
                // each kind of closing report. The z pair follows just below.
                Sb.AppendLine("    ALTER TABLE jalmenia ADD ori_cerrarventanax TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_cerrarversatilx' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE jalmenia ADD ori_cerrarversatilx TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_cerrarventanaz' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                // The z pair mirrors the x pair exactly. Both pairs take the names of the
                // amb_cerrarventana and amb_cerrarversatil columns dropped above, with an x or z
                // suffix added.
                Sb.AppendLine("    ALTER TABLE jalmenia ADD ori_cerrarventanaz TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_cerrarversatilz' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE jalmenia ADD ori_cerrarversatilz TINYINT NULL DEFAULT 0 WITH VALUES; ");
                // This END closes the last guarded add. Only the FinSql trailer follows, so the
                // body is complete after that append.
                Sb.AppendLine("END ");

                // The label passed to FinSql identifies this step. The next step passes a
                // different label, so each step closes with its own value.
                Sb.AppendLine(ClassC.FinSql("7-03072025"));

                // The procedure is only called if saving it succeeded. A failed save returns false
                // without any ALTER being run.
                Continuar = ClassC.GuardarSpLocal(Sb.ToString());
                // If the save succeeded but the call fails, the method returns false. Running the
                // step again drops and re-saves upsql, and the guards skip any column that already
                // exists.
                if (Continuar)
                {
                    // The ALTER statements take effect only here, when upsql is executed. Until
                    // then the schema is unchanged.
                    Continuar = ClassC.LlamarSpLocal("upsql");
                }
            }
            // The result is true only when the drop, the save and the call all returned true. Once
            // one returns false, the later stages are skipped and that false is returned.
            return Continuar;
        }

        /// <summary>
        /// This is a second step with the same drop, save and call pattern. It must run after
        /// GuardarSql7_03072025 has finished, because both use the procedure name upsql.
        /// </summary>
        public bool GuardarSql7_04072025()
        {
            // A fresh builder, so nothing from the earlier step's body carries into this
            // procedure.
            StringBuilder Sb = new StringBuilder();
            bool Continuar; //Borrar el procedimiento almacenado en caso de que exista
            // The earlier step leaves its upsql in place after calling it. This drop removes it so
            // the new body can be saved under the same name.
            Continuar = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            // As in the earlier step, a failed drop skips every remaining stage and the method
            // returns false.
            if (Continuar)
            {
                // This body holds only three guarded adds, one on zzambienteventas and two on
                // jalmenia, and no drops.
                Sb.AppendLine(ClassC.InicioSql("upsql"));

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                // A new validation flag is added to zzambienteventas, and existing rows default to
                // 0.
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_validarfechacortez' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                Sb.AppendLine("    ALTER TABLE zzambienteventas ADD amb_validarfechacortez TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                // Neither jalmenia column here is touched by the earlier step, so these adds do
                // not depend on its schema changes. The required call order comes only from the
                // shared upsql name.
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_nubeamazon' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                // ori_nubeamazon follows the TINYINT, default 0 pattern, so every jalmenia row
                // already present reads 0 after this step.
                Sb.AppendLine("    ALTER TABLE jalmenia ADD ori_nubeamazon TINYINT NULL DEFAULT 0 WITH VALUES; ");
                Sb.AppendLine("END ");

                Sb.AppendLine("IF NOT EXISTS ");
                Sb.AppendLine("( ");
                Sb.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                Sb.AppendLine("    WHERE [TABLE_NAME] = 'jalmenia' AND [COLUMN_NAME] = 'ori_permisos' ");
                Sb.AppendLine(") ");
                Sb.AppendLine("BEGIN ");
                // NVARCHAR(MAX) with an empty-string default, so existing rows hold '' rather than
                // NULL.
                Sb.AppendLine("    ALTER TABLE jalmenia ADD ori_permisos NVARCHAR(MAX) NULL DEFAULT '' WITH VALUES; ");
                Sb.AppendLine("END ");

                // This label differs from the one in the previous step, so the two steps close
                // with different values.
                Sb.AppendLine(ClassC.FinSql("7-04072025"));

                // GuardarSpLocal receives the full text, header and trailer included. A false
                // result stops the method here, and upsql is not called.
                Continuar = ClassC.GuardarSpLocal(Sb.ToString());
                if (Continuar)
                {
                    Continuar = ClassC.LlamarSpLocal("upsql");
                }
            }
            // The method returns the result of the last stage that ran, so false from any stage
            // reaches the caller.
            return Continuar;
        }
        
        /// <summary>
        /// This follows the same pattern but goes through the Jalmenia variants of ClassC
        /// (BorrarSpJalmeniaLocal, GuardarSpJalmeniaLocal, LlamarSpJalmeniaLocal) instead of the ones used
        /// above. The procedure name upsql is reused there as well.
        /// </summary>
        public bool GuardarJalmenia7_04072025()
        {
            bool Continuar; //Borrar el procedimiento almacenado en caso de que exista
            // If this drop fails, the method returns false and sucursalesdeinicio is left
            // unchanged.
            Continuar = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            // The builder is created only inside this branch, unlike in the two methods above, so
            // a failed drop allocates nothing.
            if (Continuar)
            {
                StringBuilder Sb = new StringBuilder();
                // This body holds a single statement between the InicioSql header and the FinSql
                // trailer.
                Sb.AppendLine(ClassC.InicioSql("upsql"));                      
                // Values held in suc_idusuario are lost. IF EXISTS lets the step run again after
                // the column is already gone.
                Sb.AppendLine("ALTER TABLE sucursalesdeinicio DROP COLUMN IF EXISTS suc_idusuario;");
                // FinSql receives an empty label here, unlike the two steps above.
                Sb.AppendLine(ClassC.FinSql(string.Empty));

                // A false save leaves suc_idusuario in place and the method returns false.
                Continuar = ClassC.GuardarSpJalmeniaLocal(Sb.ToString());
                if (Continuar)
                {
                    // The column is dropped only when this call runs, and only after the save has
                    // succeeded.
                    Continuar = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            // The result is true only when the drop, the save and the call through the Jalmenia
            // variants all succeeded.
            return Continuar;
        }
    }
}
