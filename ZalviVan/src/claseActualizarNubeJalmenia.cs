/*
 * Brings a cloud database up to a given stamp string. ActualizarNubeJalmenia reads the static flag
 * claseTemporal.NubeAmazon, picks the My switch or the Sql switch, and runs at most one method
 * whose case label equals the stamp. Each method builds a procedure script from the InicioSql or
 * InicioMy text, any statements of its own, and the FinSql or FinMy text for its stamp. It then
 * passes that script to the one claseConexion held in ClassC. The Sql methods go drop, save, call,
 * and the My methods go save, call; each step runs only after the one before it returned true. The
 * bool that comes back is the first false step or the last step's result, and false when the stamp
 * matches no case.
 */
using System;

namespace ZalviVan
{
    /// <summary>
    /// Keeps the cloud database schema current through one pair of methods per version stamp.
    /// GuardarSql* targets SQL Server through a procedure named upsql, and GuardarMy* targets MySQL
    /// through a procedure named upmy. Adding a stamp takes three things: a new Sql method, a new
    /// My method, and a case in each switch of ActualizarNubeJalmenia. The stamp literal must be
    /// identical in the method body and in both case labels.
    /// </summary>
    public class claseActualizarNubeJalmenia
    {
        /// <summary>
        /// The single claseConexion instance, created by the field initializer when this class is
        /// constructed and shared by every Guardar method. All drop, save and call steps of every
        /// stamp go through it, so one claseActualizarNubeJalmenia object serves any number of
        /// ActualizarNubeJalmenia calls.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// The body is empty; the ClassC field initializer has already run when it executes, so a
        /// new object can dispatch a stamp at once.
        /// </summary>
        public claseActualizarNubeJalmenia()
        {
        }
        /// <summary>
        /// Handles stamp 6-27092024 on the Sql path. The matching case in ActualizarNubeJalmenia
        /// reaches it when claseTemporal.NubeAmazon is false. It adds no statements of its own,
        /// only the InicioSql and FinSql text.
        /// </summary>
        public bool GuardarSql6_27092024()
        {
            bool Valido = false;
            // The drop statement names upsql, the same name given to InicioSql and
            // LlamarSpJalmeniaNube below, so all three steps act on one procedure. IF EXISTS lets
            // the statement pass when no upsql exists yet.
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                // The script is the InicioSql text for upsql followed directly by the FinSql text
                // for the stamp. A stamp with schema changes puts its statements between these two
                // pieces, as 6-07122024 does.
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-27092024");
                // The save runs only when the drop returned true. Its result replaces Valido, so a
                // false save is what the method returns.
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    // Calling upsql runs whatever text was saved. This step is reached only when
                    // both the drop and the save returned true.
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            // Returns true only when all three steps returned true; otherwise it returns the false
            // of the first step that failed.
            return Valido;
        }
        /// <summary>
        /// Handles stamp 6-27092024 on the My path, which runs when claseTemporal.NubeAmazon is
        /// true. It has two steps, save then call, with no statements between the InicioMy and
        /// FinMy text.
        /// </summary>
        public bool GuardarMy6_27092024()
        {


            // InicioMy receives the name upmy, and FinMy receives the same stamp literal that
            // FinSql gets in the Sql twin.
            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("6-27092024");
            // The My path starts with the save; no drop step runs first, so the text goes to
            // GuardarSpJalmeniaNubeMy exactly as built.
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                // upmy is called only after a true save, and the call's result becomes the return
                // value.
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }

        /// <summary>
        /// Stamp 6-28102024 drops upsql, saves the InicioSql text followed by FinSql("6-28102024"),
        /// then calls upsql. A false drop returns false before anything is saved.
        /// </summary>
        public bool GuardarSql6_28102024()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-28102024");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// For stamp 6-28102024 on upmy, the save of the InicioMy and FinMy text decides whether
        /// upmy is called. A false save is returned as it is.
        /// </summary>
        public bool GuardarMy6_28102024()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("6-28102024");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-01112024 on the Sql side: the save waits on a true drop and the call on a true
        /// save. The result is true only when all three steps succeed.
        /// </summary>
        public bool GuardarSql6_01112024()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-01112024");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-01112024 on the My side builds the upmy text from InicioMy and FinMy with
        /// nothing between them. It saves the text and, when the save succeeded, returns the call's
        /// result.
        /// </summary>
        public bool GuardarMy6_01112024()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("6-01112024");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-09112024: when GuardarSpJalmeniaNube returns false after a true drop, upsql is
        /// not called and false goes back to ActualizarNubeJalmenia.
        /// </summary>
        public bool GuardarSql6_09112024()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-09112024");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-09112024 for upmy: no drop runs on this path. A false from
        /// GuardarSpJalmeniaNubeMy leaves LlamarSpJalmeniaNubeMy uncalled and returns false.
        /// </summary>
        public bool GuardarMy6_09112024()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("6-09112024");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-10112024: the literal passed to FinSql must equal the case label "6-10112024" in
        /// the Sql switch, which is the only caller in this class.
        /// </summary>
        public bool GuardarSql6_10112024()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-10112024");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-10112024 for upmy returns the save's false, or the call's result after a true
        /// save; only the FinMy argument differs from its neighbours.
        /// </summary>
        public bool GuardarMy6_10112024()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("6-10112024");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-15112024 uses a plain script of InicioSql and FinSql text. The drop, the save
        /// and the call each run only after the previous one returned true.
        /// </summary>
        public bool GuardarSql6_15112024()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-15112024");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-15112024 on upmy: save, then call only on success. The bool returned is false
        /// when the save fails and the call's result otherwise.
        /// </summary>
        public bool GuardarMy6_15112024()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("6-15112024");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-26112024: Valido carries each step's result into the next test, so the first
        /// false stops the chain and is the value returned.
        /// </summary>
        public bool GuardarSql6_26112024()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-26112024");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-26112024 is the My twin of the Sql method above. It uses the same stamp and the
        /// name upmy, and has one step fewer because no drop is issued.
        /// </summary>
        public bool GuardarMy6_26112024()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("6-26112024");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-01122024: the drop result gates the whole body. When it is false, the method
        /// returns the false that Valido already holds.
        /// </summary>
        public bool GuardarSql6_01122024()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-01122024");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-01122024 for upmy builds its text from InicioMy and FinMy only.
        /// LlamarSpJalmeniaNubeMy runs only after GuardarSpJalmeniaNubeMy returns true.
        /// </summary>
        public bool GuardarMy6_01122024()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("6-01122024");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-03122024 has no custom statements, so the saved upsql consists of the InicioSql
        /// and FinSql text alone. The call runs after a true drop and a true save.
        /// </summary>
        public bool GuardarSql6_03122024()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-03122024");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-03122024 on the My path: a false save skips the call, and when the call runs its
        /// bool is returned to the dispatcher.
        /// </summary>
        public bool GuardarMy6_03122024()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("6-03122024");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-04122024 drops, saves and calls upsql in that order. The method returns false as
        /// soon as a step fails, by skipping every step after it.
        /// </summary>
        public bool GuardarSql6_04122024()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-04122024");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-04122024 for upmy makes two chained calls on ClassC, the second only after the
        /// first returned true; the second call's bool is the result.
        /// </summary>
        public bool GuardarMy6_04122024()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("6-04122024");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-05122024 uses the same gated drop, save and call of upsql. The FinSql argument
        /// is the only part that differs from the neighbouring Sql methods.
        /// </summary>
        public bool GuardarSql6_05122024()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-05122024");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-05122024 for upmy: like the other plain My methods, only the FinMy argument sets
        /// it apart, and a failed save returns false without a call.
        /// </summary>
        public bool GuardarMy6_05122024()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("6-05122024");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-06122024 uses a plain Sql script. If the call of upsql fails after a true save,
        /// that false is what ActualizarNubeJalmenia receives.
        /// </summary>
        public bool GuardarSql6_06122024()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-06122024");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-06122024 on the My path saves the InicioMy and FinMy text, then calls upmy only
        /// when the save returned true.
        /// </summary>
        public bool GuardarMy6_06122024()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("6-06122024");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-07122024 adds statements to upsql. It creates suc_idxxx on sucursales if the
        /// column is missing and drops the table's primary key if one exists. Both parts are
        /// guarded, so a rerun of upsql does not fail. It prepares the column swap done by stamp
        /// 6-08122024.
        /// </summary>
        public bool GuardarSql6_07122024()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                // The column is added only when INFORMATION_SCHEMA.COLUMNS has no suc_idxxx in
                // sucursales. A second run of upsql therefore skips the ALTER instead of failing
                // on a duplicate column.
                sql += "IF NOT EXISTS "; // sucursal
                sql += "( ";
                // SELECT TOP 1 1 only tests whether a row exists; the selected value is never
                // used.
                sql += "    SELECT TOP 1 1 ";
                sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_idxxx' ";
                sql += ") ";
                sql += "BEGIN ";
                // Because the column is declared NULL, WITH VALUES is what makes SQL Server write
                // the default 0 into every existing row instead of leaving them NULL. New rows
                // also get 0 when no value is given.
                sql += "    ALTER TABLE sucursales ADD suc_idxxx INT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;
                // The name of the primary key constraint is not fixed in this code, so it is read
                // from INFORMATION_SCHEMA.TABLE_CONSTRAINTS for dbo.sucursales into @PKsucs. A
                // table has at most one primary key, so the subquery yields at most one value.
                sql += "DECLARE @PKsucs sysname = ";
                sql += "(SELECT CONSTRAINT_NAME ";
                sql += " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                sql += " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'sucursales' ";
                sql += ") " + Environment.NewLine;
                // When sucursales has no primary key, the subquery yields NULL and this guard
                // skips the drop, so runs after the key is gone still succeed.
                sql += "IF @PKsucs IS NOT NULL " + Environment.NewLine;
                sql += "BEGIN ";
                // DROP CONSTRAINT needs a literal name, so the statement is built as text from
                // @PKsucs and run through sp_executesql. For example, a key named PK_x produces
                // ALTER TABLE dbo.sucursales DROP CONSTRAINT PK_x.
                sql += "    DECLARE @SQL_PKsucs NVARCHAR(MAX) = 'ALTER TABLE dbo.sucursales DROP CONSTRAINT ' + @PKsucs ";
                sql += "    EXEC sp_executesql @SQL_PKsucs; ";
                sql += "END " + Environment.NewLine;

                // FinSql closes the script after the custom statements; everything appended
                // between InicioSql and this call becomes part of upsql.
                sql += ClassC.FinSql("6-07122024");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-07122024 on the My path puts two ALTER statements on sucursales between InicioMy
        /// and FinMy: suc_id is redefined as INT, then the primary key index is dropped. This path
        /// creates no suc_idxxx column.
        /// </summary>
        public bool GuardarMy6_07122024()
        {


            string sql = ClassC.InicioMy("upmy");
            // MODIFY keeps only the attributes it restates, so an AUTO_INCREMENT on suc_id is
            // removed here. The primary key drop below depends on that, because an auto-increment
            // column must stay indexed; reversing the two statements would make the drop fail. IF
            // EXISTS lets the statement pass when suc_id is missing.
            sql += "ALTER TABLE sucursales MODIFY IF EXISTS suc_id INT; " + Environment.NewLine;
            // IF EXISTS lets a rerun pass once the primary key is gone.
            sql += "ALTER TABLE sucursales DROP INDEX IF EXISTS `PRIMARY`; " + Environment.NewLine;
            // The FinMy text follows the two ALTER statements, each of which ends with a line
            // break.
            sql += ClassC.FinMy("6-07122024");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }


        /// <summary>
        /// Stamp 6-08122024 swaps suc_idxxx in for suc_id on sucursales inside a guarded block.
        /// Together with 6-07122024, this leaves a nullable INT suc_id that holds the old values
        /// and is backed by a nonclustered index rather than a primary key.
        /// </summary>
        public bool GuardarSql6_08122024()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");

                // The swap runs only while suc_idxxx still exists. After the rename below that
                // column is gone, so a rerun of upsql skips the whole block.
                sql += "IF EXISTS "; // sucursal
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_idxxx' ";
                sql += ") ";
                sql += "BEGIN ";
                // The index named suc_id on the old column goes first, because SQL Server will not
                // drop a column that an index still uses.
                sql += "    DROP INDEX IF EXISTS suc_id ON sucursales; " + Environment.NewLine;
                // Copies each row's suc_id into suc_idxxx before the old column is dropped; for
                // example, a row with suc_id 7 ends with suc_idxxx 7. sp_executesql resolves the
                // column names only at run time, so the procedure can be saved even when suc_idxxx
                // is absent.
                sql += "    EXEC sp_executesql N'UPDATE sucursales SET suc_idxxx = suc_id'; " + Environment.NewLine;

                // Dropping suc_id only after the copy keeps its values; running the drop before
                // the UPDATE would lose them.
                sql += "    ALTER TABLE sucursales DROP COLUMN suc_id; " + Environment.NewLine;
                // sp_rename gives suc_idxxx the old name, so code that reads suc_id sees the
                // copied values. The 'COLUMN' argument tells sp_rename that the target is a
                // column.
                sql += "    EXEC sp_rename 'sucursales.suc_idxxx', 'suc_id', 'COLUMN'; " + Environment.NewLine;
                // The nonclustered index is recreated under the name suc_id on the renamed column.
                // It must come after the rename, because before it no column of that name exists.
                sql += "    CREATE NONCLUSTERED INDEX suc_id ON sucursales(suc_id); " + Environment.NewLine;


                sql += "END " + Environment.NewLine;
                // FinSql receives this stamp after the END that closes the guarded block, so its
                // text runs whether or not the swap ran.
                sql += ClassC.FinSql("6-08122024");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-08122024 for upmy has no statements of its own; the column swap in the Sql twin
        /// has no counterpart on this path.
        /// </summary>
        public bool GuardarMy6_08122024()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("6-08122024");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-09122024 returns to a plain script after the two custom stamps: drop, save and
        /// call of upsql, each gated on the one before.
        /// </summary>
        public bool GuardarSql6_09122024()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-09122024");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-09122024 on upmy: the save result decides whether the call happens. The call's
        /// bool, or the save's false, is returned.
        /// </summary>
        public bool GuardarMy6_09122024()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("6-09122024");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-10122024: a false from BorrarSpJalmeniaNube skips the save and the call, so the
        /// stamp's text is never saved and false is returned.
        /// </summary>
        public bool GuardarSql6_10122024()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-10122024");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-10122024 uses a My script of InicioMy and FinMy text only; the call of upmy
        /// follows only a true save.
        /// </summary>
        public bool GuardarMy6_10122024()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("6-10122024");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-11122024 joins the InicioSql and FinSql text with += and puts nothing between
        /// them; the drop, save and call of upsql are gated as usual.
        /// </summary>
        public bool GuardarSql6_11122024()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-11122024");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 6-11122024 for upmy: save, then call on success. A false at either step comes back
        /// unchanged.
        /// </summary>
        public bool GuardarMy6_11122024()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("6-11122024");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }


        /// <summary>
        /// Stamp 7-01012025 adds one UPDATE to upsql that writes the stamp into the versatile
        /// table, then follows the usual gated drop, save and call.
        /// </summary>
        public bool GuardarSql7_01012025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                // Sets ver_apprestcomandero to the stamp in the versatile row with ver_id 1. When
                // no such row exists, the UPDATE changes zero rows and raises no error. The
                // literal is the same text passed to FinSql below.
                sql += "UPDATE versatile SET ver_apprestcomandero = '7-01012025' WHERE ver_id = 1;" + Environment.NewLine;
                sql += ClassC.FinSql("7-01012025");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-01012025 puts the same UPDATE of versatile into upmy that the Sql twin puts into
        /// upsql, so either path writes the same stamp text to ver_apprestcomandero when its
        /// procedure runs.
        /// </summary>
        public bool GuardarMy7_01012025()
        {


            string sql = ClassC.InicioMy("upmy");
            // The statement ends with a semicolon and a line break, so the FinMy text starts on a
            // new line.
            sql += "UPDATE versatile SET ver_apprestcomandero = '7-01012025' WHERE ver_id = 1;" + Environment.NewLine;
            sql += ClassC.FinMy("7-01012025");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-02012025 uses a plain script, InicioSql then FinSql. The save needs a true drop,
        /// and the call needs a true save.
        /// </summary>
        public bool GuardarSql7_02012025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("7-02012025");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-02012025 on upmy calls GuardarSpJalmeniaNubeMy, then calls
        /// LlamarSpJalmeniaNubeMy only if the save returned true.
        /// </summary>
        public bool GuardarMy7_02012025()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("7-02012025");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-03012025: drop, save, call. The first false ends the chain and is the value
        /// returned.
        /// </summary>
        public bool GuardarSql7_03012025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("7-03012025");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-03012025 on the My path: a false save is returned without calling upmy, and a
        /// true save returns the call's result.
        /// </summary>
        public bool GuardarMy7_03012025()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("7-03012025");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-04012025 on the Sql side has no statements of its own. It returns true only when
        /// the drop, the save and the call of upsql all report true.
        /// </summary>
        public bool GuardarSql7_04012025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("7-04012025");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-04012025 for upmy: the text is the InicioMy output followed directly by the
        /// FinMy output for this stamp, then saved and called.
        /// </summary>
        public bool GuardarMy7_04012025()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("7-04012025");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-05012025: each of the three ClassC calls runs only when Valido is true from the
        /// call before it.
        /// </summary>
        public bool GuardarSql7_05012025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("7-05012025");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-05012025 on the My path: save, then call on success. The last result reached is
        /// returned.
        /// </summary>
        public bool GuardarMy7_05012025()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("7-05012025");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }

        /// <summary>
        /// Stamp 7-01022025 runs the gated drop, save and call of upsql with a script of InicioSql
        /// and FinSql text only.
        /// </summary>
        public bool GuardarSql7_01022025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("7-01022025");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-01022025 for upmy: a failed save returns false and leaves upmy uncalled.
        /// </summary>
        public bool GuardarMy7_01022025()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("7-01022025");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-02022025 is the last Sql method in this class that joins its text with +=. The
        /// methods after it build the text in a StringBuilder, which gives the same string.
        /// </summary>
        public bool GuardarSql7_02022025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("7-02022025");
                Valido = ClassC.GuardarSpJalmeniaNube(sql);
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-02022025 is the last My method here joined with +=; its text equals what two
        /// Append calls would produce.
        /// </summary>
        public bool GuardarMy7_02022025()
        {


            string sql = ClassC.InicioMy("upmy");
            sql += ClassC.FinMy("7-02022025");
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sql);
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-03022025 is the first Sql method that gathers its script in a StringBuilder; the
        /// drop, save and call chain is unchanged.
        /// </summary>
        public bool GuardarSql7_03022025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                // The builder is created only after a true drop, so a failed drop builds nothing.
                // Append joins the two pieces with no separator, giving the same string as +=.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-03022025"));

                // ToString produces the finished script once; that string is what
                // GuardarSpJalmeniaNube receives.
                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-03022025 is the first My method built with a StringBuilder. Append adds no
        /// separator, so the saved text matches a += join.
        /// </summary>
        public bool GuardarMy7_03022025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-03022025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-01032025: a StringBuilder script of InicioSql and FinSql text, saved only after
        /// a true drop and called only after a true save.
        /// </summary>
        public bool GuardarSql7_01032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-01032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-01032025 for upmy: Append joins the InicioMy and FinMy text with no separator,
        /// then the method saves it and, on success, calls upmy.
        /// </summary>
        public bool GuardarMy7_01032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-01032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-02032025 on the Sql path: the builder is filled inside the drop check, so a
        /// false drop returns false with nothing built.
        /// </summary>
        public bool GuardarSql7_02032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-02032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-02032025 on the My path: a false save is returned through Valido, and upmy is
        /// not called.
        /// </summary>
        public bool GuardarMy7_02032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-02032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }

        /// <summary>
        /// Stamp 7-13032025 makes three gated ClassC calls on upsql. The value returned is the
        /// first false or, when all three succeed, true.
        /// </summary>
        public bool GuardarSql7_13032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-13032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-13032025 on upmy returns the call's bool after a true save, and the save's false
        /// otherwise.
        /// </summary>
        public bool GuardarMy7_13032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-13032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-14032025: a true drop followed by a false save returns false and leaves upsql
        /// uncalled.
        /// </summary>
        public bool GuardarSql7_14032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-14032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-14032025 has no drop step on this path; GuardarSpJalmeniaNubeMy receives the
        /// built text directly, and the call follows only a true save.
        /// </summary>
        public bool GuardarMy7_14032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-14032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-15032025 on the Sql side puts no statements between the two appended pieces;
        /// only the FinSql argument differs from the neighbouring methods.
        /// </summary>
        public bool GuardarSql7_15032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-15032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-15032025 is the My twin of the method above and shares its stamp literal; the
        /// result is the save's false or the call's bool.
        /// </summary>
        public bool GuardarMy7_15032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-15032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-16032025: the FinSql literal must equal the Sql case label "7-16032025", or
        /// ActualizarNubeJalmenia never reaches this method.
        /// </summary>
        public bool GuardarSql7_16032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-16032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-16032025: the FinMy literal must equal the My case label "7-16032025" for the
        /// dispatch to land here.
        /// </summary>
        public bool GuardarMy7_16032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-16032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-17032025: the builder joins the InicioSql and FinSql text, and the drop, save
        /// and call each wait on a true result from the step before.
        /// </summary>
        public bool GuardarSql7_17032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-17032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-17032025 for upmy has two steps. A false save stops the method before
        /// LlamarSpJalmeniaNubeMy, and that false is returned.
        /// </summary>
        public bool GuardarMy7_17032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-17032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-18032025: a false from the drop returns the initial false without building the
        /// script.
        /// </summary>
        public bool GuardarSql7_18032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-18032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-18032025 on the My path saves the appended InicioMy and FinMy text, then returns
        /// the result of calling upmy when the save succeeded.
        /// </summary>
        public bool GuardarMy7_18032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-18032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-19032025 gives true only when BorrarSpJalmeniaNube, GuardarSpJalmeniaNube and
        /// LlamarSpJalmeniaNube all return true, in that order.
        /// </summary>
        public bool GuardarSql7_19032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-19032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-19032025 for upmy: the same two-step save and call as every plain My method,
        /// differing only in the FinMy argument.
        /// </summary>
        public bool GuardarMy7_19032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-19032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-20032025 on the Sql side: the script is saved only after the drop, and upsql
        /// runs only after the save, so a failure at any point stops what follows.
        /// </summary>
        public bool GuardarSql7_20032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-20032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-20032025 on upmy: a failed save returns false at once, and a true save hands the
        /// outcome to the call.
        /// </summary>
        public bool GuardarMy7_20032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-20032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-21032025: a plain StringBuilder script with no custom statements; the gated
        /// drop, save and call of upsql follow.
        /// </summary>
        public bool GuardarSql7_21032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-21032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-21032025 for upmy: Append adds the InicioMy and FinMy text back to back, then
        /// the method saves it and calls upmy on success.
        /// </summary>
        public bool GuardarMy7_21032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-21032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-22032025: Valido holds the latest step's result, and each test on it decides
        /// whether the next ClassC call runs.
        /// </summary>
        public bool GuardarSql7_22032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-22032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-22032025 on the My path: no drop precedes the save, and the call's bool is
        /// returned when the save is true.
        /// </summary>
        public bool GuardarMy7_22032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-22032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-23032025: when the drop succeeds but the save fails, the method returns false
        /// and upsql is not called.
        /// </summary>
        public bool GuardarSql7_23032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-23032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-23032025 for upmy: save, then call on success; a false at either step is the
        /// result.
        /// </summary>
        public bool GuardarMy7_23032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-23032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-24032025 on the Sql path: the FinSql argument is the only difference from the
        /// Sql methods around it.
        /// </summary>
        public bool GuardarSql7_24032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-24032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-24032025 on upmy: the FinMy argument is the only difference from the My methods
        /// around it.
        /// </summary>
        public bool GuardarMy7_24032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-24032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-25032025: the three steps run in the order drop, save, call, each gated on the
        /// one before. The returned bool reflects the first failure or full success.
        /// </summary>
        public bool GuardarSql7_25032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-25032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-25032025 for upmy: the two steps are gated by Valido, and the save's false skips
        /// the call.
        /// </summary>
        public bool GuardarMy7_25032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-25032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-26032025: the builder is created inside the drop check and read once by ToString
        /// for the save.
        /// </summary>
        public bool GuardarSql7_26032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-26032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-26032025 on the My path: the builder text goes straight to
        /// GuardarSpJalmeniaNubeMy, and upmy is called only after a true save.
        /// </summary>
        public bool GuardarMy7_26032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-26032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-27032025: the FinSql literal must match the case label "7-27032025" in the Sql
        /// switch for this method to run.
        /// </summary>
        public bool GuardarSql7_27032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-27032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-27032025: the FinMy literal must match the case label "7-27032025" in the My
        /// switch for this method to run.
        /// </summary>
        public bool GuardarMy7_27032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-27032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-28032025 on the Sql side: a false drop, save or call ends the chain, and that
        /// false is returned.
        /// </summary>
        public bool GuardarSql7_28032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-28032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-28032025 for upmy: the method returns the save's false, or the result of
        /// LlamarSpJalmeniaNubeMy after a true save.
        /// </summary>
        public bool GuardarMy7_28032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-28032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-29032025 uses a plain script: InicioSql and FinSql appended with no separator,
        /// then the gated drop, save and call.
        /// </summary>
        public bool GuardarSql7_29032025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-29032025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-29032025 on upmy: the two appended pieces are saved, and the procedure is called
        /// only when the save reports true.
        /// </summary>
        public bool GuardarMy7_29032025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-29032025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }


        /// <summary>
        /// Stamp 7-01042025: the drop returns true before anything is built; the save and then the
        /// call follow, each gated.
        /// </summary>
        public bool GuardarSql7_01042025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-01042025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-01042025 for upmy has no drop step. A true save leads to the call, whose bool is
        /// returned.
        /// </summary>
        public bool GuardarMy7_01042025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-01042025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-02042025 on the Sql path: the result is true only after a true drop, a true save
        /// and a true call of upsql.
        /// </summary>
        public bool GuardarSql7_02042025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-02042025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-02042025 on the My path: a false save skips LlamarSpJalmeniaNubeMy and is
        /// returned as is.
        /// </summary>
        public bool GuardarMy7_02042025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-02042025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }

        /// <summary>
        /// Stamp 7-03042025: a StringBuilder script saved after a true drop; upsql is called only
        /// when the save returns true.
        /// </summary>
        public bool GuardarSql7_03042025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-03042025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-03042025 for upmy: Append joins the InicioMy and FinMy text, then the gated save
        /// and call follow.
        /// </summary>
        public bool GuardarMy7_03042025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-03042025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-04042025: a false from BorrarSpJalmeniaNube returns at once with Valido still
        /// false, and nothing is built or saved.
        /// </summary>
        public bool GuardarSql7_04042025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-04042025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-04042025 on upmy: the save result gates the call, and the last result reached is
        /// returned.
        /// </summary>
        public bool GuardarMy7_04042025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-04042025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-05042025 on the Sql side: no statements of its own; the FinSql argument
        /// "7-05042025" sets it apart.
        /// </summary>
        public bool GuardarSql7_05042025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-05042025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-05042025 on the My side: no statements of its own; the FinMy argument
        /// "7-05042025" sets it apart.
        /// </summary>
        public bool GuardarMy7_05042025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-05042025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-06042025: drop, save and call of upsql in fixed order, each run only after the
        /// step before it returned true.
        /// </summary>
        public bool GuardarSql7_06042025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-06042025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-06042025 for upmy: two steps, and a false save returns false without the call.
        /// </summary>
        public bool GuardarMy7_06042025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-06042025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-07042025: a true drop and a false save return false, and upsql is not run for
        /// this stamp.
        /// </summary>
        public bool GuardarSql7_07042025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-07042025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-07042025 on upmy: the text is built with Append, saved, and called when the save
        /// succeeded.
        /// </summary>
        public bool GuardarMy7_07042025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-07042025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-08042025: the FinSql literal and the Sql case label "7-08042025" are the same
        /// text, which is how the dispatch reaches here.
        /// </summary>
        public bool GuardarSql7_08042025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-08042025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-08042025: the FinMy literal and the My case label "7-08042025" are the same
        /// text, which is how the dispatch reaches here.
        /// </summary>
        public bool GuardarMy7_08042025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-08042025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-09042025 on the Sql path: the result is the first false among drop, save and
        /// call, or true when none fails.
        /// </summary>
        public bool GuardarSql7_09042025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-09042025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-09042025 for upmy: returns the save's false, or the call's result after a true
        /// save.
        /// </summary>
        public bool GuardarMy7_09042025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-09042025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-10042025: a plain StringBuilder script; the builder exists only inside the
        /// true-drop branch.
        /// </summary>
        public bool GuardarSql7_10042025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-10042025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-10042025 on the My path: no drop, a gated save and call, and the final bool
        /// returned.
        /// </summary>
        public bool GuardarMy7_10042025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-10042025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }

        /// <summary>
        /// Stamp 7-01052025: the drop, save and call of upsql are chained through Valido, so a
        /// false at any point stops the rest.
        /// </summary>
        public bool GuardarSql7_01052025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-01052025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-01052025 for upmy: a false save ends the method, and otherwise the call's result
        /// is returned.
        /// </summary>
        public bool GuardarMy7_01052025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-01052025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-02052025 on the Sql side: the InicioSql and FinSql text is appended back to
        /// back, saved after a true drop, and called after a true save.
        /// </summary>
        public bool GuardarSql7_02052025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-02052025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-02052025 on upmy: the same two-step path as its neighbours, with only the FinMy
        /// argument changed.
        /// </summary>
        public bool GuardarMy7_02052025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-02052025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-03052025: a false drop returns false, and so does a false save or call; true
        /// comes back only when all three succeed.
        /// </summary>
        public bool GuardarSql7_03052025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-03052025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-03052025 for upmy: the call happens only after GuardarSpJalmeniaNubeMy returns
        /// true.
        /// </summary>
        public bool GuardarMy7_03052025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-03052025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-04052025: the FinSql argument "7-04052025" must equal the Sql case label that
        /// leads here.
        /// </summary>
        public bool GuardarSql7_04052025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-04052025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-04052025: the FinMy argument "7-04052025" must equal the My case label that
        /// leads here.
        /// </summary>
        public bool GuardarMy7_04052025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-04052025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-05052025 on the Sql path: when the drop succeeds and the save fails, the method
        /// returns false without calling upsql.
        /// </summary>
        public bool GuardarSql7_05052025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-05052025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-05052025 on upmy: two gated steps; the save's false, or the call's result, is
        /// returned.
        /// </summary>
        public bool GuardarMy7_05052025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-05052025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-06052025: no statements between the appended InicioSql and FinSql text; the
        /// usual gated drop, save and call follow.
        /// </summary>
        public bool GuardarSql7_06052025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-06052025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-06052025 for upmy: InicioMy and FinMy text joined with Append, then saved and
        /// called on success.
        /// </summary>
        public bool GuardarMy7_06052025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-06052025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-07052025: each ClassC call after the drop runs only when Valido is true from the
        /// call before it.
        /// </summary>
        public bool GuardarSql7_07052025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-07052025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-07052025 on the My path: a failed save returns false and leaves upmy uncalled.
        /// </summary>
        public bool GuardarMy7_07052025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-07052025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-08052025 on the Sql side: true only after all three steps on upsql report true.
        /// </summary>
        public bool GuardarSql7_08052025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-08052025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-08052025 for upmy: returns the call's bool when the save was true, otherwise
        /// false.
        /// </summary>
        public bool GuardarMy7_08052025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-08052025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-09052025: the builder is filled only inside the true-drop branch, so a false
        /// drop returns false at once.
        /// </summary>
        public bool GuardarSql7_09052025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-09052025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-09052025 on upmy: the save and the call are chained through Valido.
        /// </summary>
        public bool GuardarMy7_09052025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-09052025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-10052025: the FinSql literal matches the Sql case label "7-10052025"; the gated
        /// drop, save and call follow.
        /// </summary>
        public bool GuardarSql7_10052025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-10052025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-10052025: the FinMy literal matches the My case label "7-10052025"; a gated save
        /// and call follow.
        /// </summary>
        public bool GuardarMy7_10052025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-10052025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }

        /// <summary>
        /// Stamp 7-11052025 on the Sql path: a false save after a true drop is returned, and upsql
        /// is not called.
        /// </summary>
        public bool GuardarSql7_11052025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-11052025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-11052025 for upmy: the two-step path, returning the first false or the call's
        /// result.
        /// </summary>
        public bool GuardarMy7_11052025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-11052025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-12052025: a plain appended script; the drop, the save and the call of upsql each
        /// wait on the one before.
        /// </summary>
        public bool GuardarSql7_12052025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-12052025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-12052025 on upmy: saves the appended text and calls upmy only after a true save.
        /// </summary>
        public bool GuardarMy7_12052025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-12052025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }


        /// <summary>
        /// Stamp 7-01072025 is the last Sql method here that uses Append. The methods after it
        /// switch to AppendLine, which adds line breaks to the script.
        /// </summary>
        public bool GuardarSql7_01072025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-01072025"));

                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-01072025 is the last My method here built with Append; the InicioMy and FinMy
        /// pieces meet with no line break between them.
        /// </summary>
        public bool GuardarMy7_01072025()
        {


            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-01072025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-02072025 is the first Sql method that uses AppendLine; the drop, save and call
        /// are still nested under the drop check.
        /// </summary>
        public bool GuardarSql7_02072025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // AppendLine adds Environment.NewLine after each piece, so unlike Append the
                // FinSql text starts on its own line and the script ends with a line break. For
                // example, pieces A and B give A, a line break, B, a line break.
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-02072025"));
                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-02072025 on upmy: the first My method built with AppendLine; save, then call on
        /// success.
        /// </summary>
        public bool GuardarMy7_02072025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // This uses the same AppendLine layout as the Sql twin, with a line break after the
            // InicioMy text and another after the FinMy text.
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-02072025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-03072025: the InicioSql and FinSql pieces are each followed by a line break,
        /// then come the gated drop, save and call of upsql.
        /// </summary>
        public bool GuardarSql7_03072025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-03072025"));
                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-03072025 for upmy: the AppendLine text is saved, and upmy is called only when
        /// the save returned true.
        /// </summary>
        public bool GuardarMy7_03072025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-03072025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-04072025 on the Sql side: a false drop returns false with no builder created,
        /// and a false save skips the call.
        /// </summary>
        public bool GuardarSql7_04072025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-04072025"));
                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-04072025 on the My path: a false save is returned as is, and a true save hands
        /// the result to the call.
        /// </summary>
        public bool GuardarMy7_04072025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-04072025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-05072025: the script ends with a line break from the final AppendLine; the steps
        /// are gated as in every Sql method.
        /// </summary>
        public bool GuardarSql7_05072025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-05072025"));
                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-05072025 for upmy: two AppendLine pieces, saved and then called on success.
        /// </summary>
        public bool GuardarMy7_05072025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-05072025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-06072025: the FinSql literal must equal the Sql case label "7-06072025", or the
        /// switch falls to default and this method never runs.
        /// </summary>
        public bool GuardarSql7_06072025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-06072025"));
                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-06072025: the FinMy literal must equal the My case label "7-06072025" for this
        /// method to run.
        /// </summary>
        public bool GuardarMy7_06072025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-06072025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-07072025 on the Sql path: true only when the drop, the save and the call of
        /// upsql all succeed.
        /// </summary>
        public bool GuardarSql7_07072025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-07072025"));
                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-07072025 on upmy: the save result decides whether the call happens, and the last
        /// result reached is returned.
        /// </summary>
        public bool GuardarMy7_07072025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-07072025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-08072025: a true drop and a false save return false and leave upsql uncalled.
        /// </summary>
        public bool GuardarSql7_08072025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-08072025"));
                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-08072025 for upmy has no drop step; the AppendLine text goes straight to the
        /// save.
        /// </summary>
        public bool GuardarMy7_08072025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-08072025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-09072025: a plain AppendLine script; the builder is made only after the drop
        /// returned true.
        /// </summary>
        public bool GuardarSql7_09072025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-09072025"));
                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-09072025 on the My path: a gated save and call, returning the save's false or
        /// the call's bool.
        /// </summary>
        public bool GuardarMy7_09072025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-09072025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-10072025 on the Sql side: Valido passes each step's result to the next check, so
        /// the first false is returned.
        /// </summary>
        public bool GuardarSql7_10072025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-10072025"));
                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-10072025 for upmy: upmy is called only after a true save.
        /// </summary>
        public bool GuardarMy7_10072025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-10072025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }

        /// <summary>
        /// Stamp 7-11072025: drop, save, call, each waiting on a true result from the step before
        /// it.
        /// </summary>
        public bool GuardarSql7_11072025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-11072025"));
                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-11072025 on upmy: the two-step path with only the FinMy argument changed from
        /// its neighbours.
        /// </summary>
        public bool GuardarMy7_11072025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-11072025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-12072025 on the Sql path: when the save fails after a true drop, false is
        /// returned and upsql is not run.
        /// </summary>
        public bool GuardarSql7_12072025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-12072025"));
                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-12072025 for upmy: returns the first false from the save, or the call's result.
        /// </summary>
        public bool GuardarMy7_12072025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-12072025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }

        /// <summary>
        /// Stamp 7-13072025: the InicioSql and FinSql text are each followed by a line break; the
        /// gated drop, save and call follow.
        /// </summary>
        public bool GuardarSql7_13072025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-13072025"));
                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-13072025 on the My path: the AppendLine text is saved, then upmy is called if
        /// the save succeeded.
        /// </summary>
        public bool GuardarMy7_13072025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-13072025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-14072025: the FinSql argument "7-14072025" must equal the Sql case label that
        /// leads here.
        /// </summary>
        public bool GuardarSql7_14072025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-14072025"));
                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-14072025: the FinMy argument "7-14072025" must equal the My case label that
        /// leads here.
        /// </summary>
        public bool GuardarMy7_14072025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-14072025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-15072025 on the Sql side: a false drop returns false before the builder exists.
        /// </summary>
        public bool GuardarSql7_15072025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-15072025"));
                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-15072025 for upmy: a false save skips the call and is returned.
        /// </summary>
        public bool GuardarMy7_15072025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-15072025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }

        /// <summary>
        /// Stamp 7-16072025: the gated drop, save and call of upsql; the result is true only when
        /// all three succeed.
        /// </summary>
        public bool GuardarSql7_16072025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-16072025"));
                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-16072025 on upmy: save, then call on success; the last bool reached is returned.
        /// </summary>
        public bool GuardarMy7_16072025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-16072025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }

        #region septiembre 2025
        /// <summary>
        /// Stamp 7-01092025 is the last Sql method here with nested if blocks; the methods after it
        /// exit early on each failed step.
        /// </summary>
        public bool GuardarSql7_01092025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Valido)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-01092025"));
                Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
                if (Valido)
                {
                    Valido = ClassC.LlamarSpJalmeniaNube("upsql");
                }
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-01092025 for upmy is the last My method here with a nested if; the methods after
        /// it return false at each failed step instead.
        /// </summary>
        public bool GuardarMy7_01092025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-01092025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (Valido)
            {
                Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-02092025 is the first Sql method with guard clauses. Each failed step returns
        /// false at once, so the three steps read top to bottom without nesting.
        /// </summary>
        public bool GuardarSql7_02092025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            // A false drop returns at once, before the builder is created or anything is saved.
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-02092025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            // A false save exits here, so LlamarSpJalmeniaNube only runs on text that
            // GuardarSpJalmeniaNube accepted.
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            // A false call also exits with false; a true result falls through to the final return.
            if (!Valido)
            {
                return false;
            }

            // Every false has returned earlier, so Valido is always true when this line runs.
            return Valido;
        }
        /// <summary>
        /// Stamp 7-02092025 is the first My method with guard clauses: the save and then the call,
        /// each returning false at once on failure.
        /// </summary>
        public bool GuardarMy7_02092025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-02092025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            // A false save returns here, before upmy is called.
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            // Reached only after both steps returned true, so this returns true.
            return Valido;
        }
        /// <summary>
        /// Stamp 7-03092025 on the Sql path: guard clauses return false at the first failed step
        /// among drop, save and call; reaching the end means all three returned true.
        /// </summary>
        public bool GuardarSql7_03092025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-03092025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-03092025 for upmy: save, then call, each exiting with false on failure; the
        /// final line returns true.
        /// </summary>
        public bool GuardarMy7_03092025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-03092025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-04092025 on the Sql side: the builder is made only after the drop succeeded, and
        /// each later step exits early on false.
        /// </summary>
        public bool GuardarSql7_04092025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-04092025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-04092025 on the My path: two guarded steps and no drop; a false save returns
        /// before upmy is called.
        /// </summary>
        public bool GuardarMy7_04092025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-04092025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-05092025: the script is the InicioSql and FinSql text, each followed by a line
        /// break. The final return yields true, since every false exits earlier.
        /// </summary>
        public bool GuardarSql7_05092025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-05092025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-05092025 for upmy: AppendLine puts a line break after the InicioMy text and
        /// after the FinMy text before the save.
        /// </summary>
        public bool GuardarMy7_05092025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-05092025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-06092025: the FinSql literal must equal the Sql case label "7-06092025"; the
        /// three steps then run with early exits on failure.
        /// </summary>
        public bool GuardarSql7_06092025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-06092025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-06092025: the FinMy literal and the My case label "7-06092025" must be the same
        /// text for this method to run.
        /// </summary>
        public bool GuardarMy7_06092025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-06092025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-07092025: a true drop and a false save return false before upsql is called.
        /// </summary>
        public bool GuardarSql7_07092025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-07092025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-07092025 on upmy: a false save returns at once; otherwise the call's false
        /// returns, or true falls through.
        /// </summary>
        public bool GuardarMy7_07092025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-07092025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-08092025 on the Sql path: three guard clauses, one per step, so the method
        /// returns true only after a true drop, save and call.
        /// </summary>
        public bool GuardarSql7_08092025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-08092025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-08092025 for upmy: two guard clauses around the save and the call; the last line
        /// is reached only on success.
        /// </summary>
        public bool GuardarMy7_08092025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-08092025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-09092025: a false drop exits before any text is built; a false save or call
        /// exits at its own check.
        /// </summary>
        public bool GuardarSql7_09092025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-09092025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-09092025 on the My path: no drop step; the save and then the call each return
        /// false at once when they fail.
        /// </summary>
        public bool GuardarMy7_09092025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-09092025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        #endregion

        #region noviembre 2025
        /// <summary>
        /// Stamp 7-01112025: guarded drop, save and call of upsql, with a script of the InicioSql
        /// and FinSql text, each ending in a line break.
        /// </summary>
        public bool GuardarSql7_01112025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-01112025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-01112025 for upmy: the AppendLine text is saved and then called, with an early
        /// false at either step.
        /// </summary>
        public bool GuardarMy7_01112025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-01112025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-02112025 on the Sql side: the first failing ClassC call decides the false
        /// result, and the steps after it do not run.
        /// </summary>
        public bool GuardarSql7_02112025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-02112025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-02112025 on upmy: returns true only when both GuardarSpJalmeniaNubeMy and
        /// LlamarSpJalmeniaNubeMy report true.
        /// </summary>
        public bool GuardarMy7_02112025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-02112025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-03112025: the FinSql argument "7-03112025" is the only part that differs from
        /// the guarded Sql methods around it.
        /// </summary>
        public bool GuardarSql7_03112025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-03112025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-03112025: the FinMy argument "7-03112025" is the only part that differs from the
        /// guarded My methods around it.
        /// </summary>
        public bool GuardarMy7_03112025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-03112025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-04112025 on the Sql path: if the drop succeeds but the save fails, upsql is not
        /// called and the method returns false.
        /// </summary>
        public bool GuardarSql7_04112025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-04112025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-04112025 for upmy: a false save exits before the call, and a false call exits
        /// before the final return.
        /// </summary>
        public bool GuardarMy7_04112025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-04112025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-05112025: the builder exists only past the drop check, and its text is read once
        /// for the save.
        /// </summary>
        public bool GuardarSql7_05112025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-05112025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-05112025 on the My path: the two steps run in order, and the method ends with
        /// true only when both succeed.
        /// </summary>
        public bool GuardarMy7_05112025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-05112025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-06112025: the FinSql literal must equal the Sql case label "7-06112025";
        /// otherwise the switch falls to default.
        /// </summary>
        public bool GuardarSql7_06112025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-06112025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-06112025: the FinMy literal must equal the My case label "7-06112025"; otherwise
        /// the switch falls to default.
        /// </summary>
        public bool GuardarMy7_06112025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-06112025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-07112025 on the Sql side: guarded drop, save and call; any false returns at
        /// once.
        /// </summary>
        public bool GuardarSql7_07112025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-07112025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-07112025 for upmy: the save's false returns before the call; the call's false
        /// returns before the end.
        /// </summary>
        public bool GuardarMy7_07112025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-07112025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-08112025: the script holds the InicioSql and FinSql text with a line break after
        /// each, saved only after a true drop.
        /// </summary>
        public bool GuardarSql7_08112025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-08112025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-08112025 on upmy: two AppendLine pieces, saved and called with early exits on
        /// failure.
        /// </summary>
        public bool GuardarMy7_08112025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-08112025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-09112025 on the Sql path: true means all three ClassC calls returned true, and
        /// false means one of them failed.
        /// </summary>
        public bool GuardarSql7_09112025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-09112025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-09112025 for upmy: true means both the save and the call returned true.
        /// </summary>
        public bool GuardarMy7_09112025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-09112025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-10112025: a false drop returns before the builder is made, so the save and the
        /// call never run.
        /// </summary>
        public bool GuardarSql7_10112025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-10112025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-10112025 on the My path: no drop; a false save returns at once and skips the
        /// call.
        /// </summary>
        public bool GuardarMy7_10112025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-10112025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-11112025 on the Sql side: guarded steps on upsql, returning false at the first
        /// one that fails.
        /// </summary>
        public bool GuardarSql7_11112025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-11112025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-11112025 for upmy: save and call, with a guard after each; the final line
        /// returns true.
        /// </summary>
        public bool GuardarMy7_11112025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-11112025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        #endregion

        #region diciembre 2025
        /// <summary>
        /// Stamp 7-01122025: the FinSql argument "7-01122025" must match the Sql case label; the
        /// guarded drop, save and call follow.
        /// </summary>
        public bool GuardarSql7_01122025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-01122025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-01122025: the FinMy argument "7-01122025" must match the My case label; a
        /// guarded save and call follow.
        /// </summary>
        public bool GuardarMy7_01122025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-01122025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-02122025 on the Sql path: when the save returns false after a true drop, the
        /// method returns before calling upsql.
        /// </summary>
        public bool GuardarSql7_02122025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-02122025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-02122025 for upmy: a false from either ClassC call is returned at once.
        /// </summary>
        public bool GuardarMy7_02122025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-02122025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-03122025: the InicioSql and FinSql text, each ending in a line break, is saved
        /// after a true drop and called after a true save.
        /// </summary>
        public bool GuardarSql7_03122025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-03122025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-03122025 on upmy: the AppendLine text is saved, then upmy is called, with each
        /// step guarded.
        /// </summary>
        public bool GuardarMy7_03122025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-03122025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-04122025 on the Sql side: three guard clauses; the method reaches its last line
        /// only after three true results.
        /// </summary>
        public bool GuardarSql7_04122025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-04122025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-04122025 for upmy: two guard clauses; the last line is reached only after two
        /// true results.
        /// </summary>
        public bool GuardarMy7_04122025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-04122025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-05122025: a false drop exits at once with nothing built or saved.
        /// </summary>
        public bool GuardarSql7_05122025()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("7-05122025"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 7-05122025 on the My path: no drop step; the save's false exits before the call.
        /// </summary>
        public bool GuardarMy7_05122025()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-05122025"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        #endregion


        #region enero 2026
        /// <summary>
        /// Stamp 8-01012026: guarded drop, save and call of upsql, with no statements between the
        /// InicioSql and FinSql text.
        /// </summary>
        public bool GuardarSql8_01012026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-01012026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-01012026 for upmy: save and call with early exits, and no statements between the
        /// InicioMy and FinMy text.
        /// </summary>
        public bool GuardarMy8_01012026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-01012026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-02012026 on the Sql side: the first false among the three steps is returned, and
        /// the steps after it are skipped.
        /// </summary>
        public bool GuardarSql8_02012026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-02012026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-02012026 on upmy: returns false at the first failing step, or true after both
        /// succeed.
        /// </summary>
        public bool GuardarMy8_02012026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-02012026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-03012026: the FinSql literal must equal the Sql case label "8-03012026" for the
        /// dispatch to reach this method.
        /// </summary>
        public bool GuardarSql8_03012026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-03012026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-03012026: the FinMy literal must equal the My case label "8-03012026" for the
        /// dispatch to reach this method.
        /// </summary>
        public bool GuardarMy8_03012026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-03012026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-04012026 on the Sql path: a true drop and a false save return false before upsql
        /// is called.
        /// </summary>
        public bool GuardarSql8_04012026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-04012026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-04012026 for upmy: a false save returns before LlamarSpJalmeniaNubeMy runs.
        /// </summary>
        public bool GuardarMy8_04012026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-04012026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-05012026: the builder is created after the drop check, filled with two
        /// AppendLine pieces, and read once for the save.
        /// </summary>
        public bool GuardarSql8_05012026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-05012026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-05012026 on the My path: the two AppendLine pieces are saved, then upmy is
        /// called if the save succeeded.
        /// </summary>
        public bool GuardarMy8_05012026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-05012026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-06012026 on the Sql side: the method returns true only when the drop, the save
        /// and the call all report true.
        /// </summary>
        public bool GuardarSql8_06012026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-06012026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-06012026 for upmy: the method returns true only when the save and the call both
        /// report true.
        /// </summary>
        public bool GuardarMy8_06012026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-06012026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-07012026: a false from BorrarSpJalmeniaNube exits before any script is built.
        /// </summary>
        public bool GuardarSql8_07012026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-07012026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-07012026 on upmy: no drop step, with guard clauses after the save and the call.
        /// </summary>
        public bool GuardarMy8_07012026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-07012026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-01022026: the FinSql argument "8-01022026" is all that differs from the guarded
        /// Sql methods around it.
        /// </summary>
        public bool GuardarSql8_01022026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-01022026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-01022026: the FinMy argument "8-01022026" is all that differs from the guarded
        /// My methods around it.
        /// </summary>
        public bool GuardarMy8_01022026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-01022026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-01032026 on the Sql path: each failing step returns false at once, and success
        /// falls through to true.
        /// </summary>
        public bool GuardarSql8_01032026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-01032026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-01032026 for upmy: the save's false or the call's false returns at once;
        /// otherwise the method returns true.
        /// </summary>
        public bool GuardarMy8_01032026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-01032026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-02032026: the script is the InicioSql and FinSql text, each followed by a line
        /// break, saved only after a true drop.
        /// </summary>
        public bool GuardarSql8_02032026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-02032026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-02032026 on the My path: the InicioMy and FinMy text, each followed by a line
        /// break, is saved and then called.
        /// </summary>
        public bool GuardarMy8_02032026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-02032026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-03032026: the FinSql literal must match the Sql case label "8-03032026"; the
        /// guarded steps follow.
        /// </summary>
        public bool GuardarSql8_03032026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-03032026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-03032026: the FinMy literal must match the My case label "8-03032026"; the
        /// guarded steps follow.
        /// </summary>
        public bool GuardarMy8_03032026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-03032026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-04032026 on the Sql side: a false save after a true drop returns false, and
        /// upsql does not run.
        /// </summary>
        public bool GuardarSql8_04032026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-04032026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-04032026 for upmy: a false save returns at once, so the call is skipped.
        /// </summary>
        public bool GuardarMy8_04032026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-04032026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-05032026: three guarded ClassC calls in order; the final return sees Valido
        /// true.
        /// </summary>
        public bool GuardarSql8_05032026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-05032026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-05032026 on upmy: two guarded ClassC calls in order; the final return sees
        /// Valido true.
        /// </summary>
        public bool GuardarMy8_05032026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-05032026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-06032026 on the Sql path: a false drop exits with no builder and no save.
        /// </summary>
        public bool GuardarSql8_06032026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-06032026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-06032026 for upmy: no drop; the save and the call each exit with false on
        /// failure.
        /// </summary>
        public bool GuardarMy8_06032026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-06032026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        #endregion

        #region abril 2026
        /// <summary>
        /// Stamp 8-01042026: the guarded drop, save and call of upsql, with only the FinSql
        /// argument changed from its neighbours.
        /// </summary>
        public bool GuardarSql8_01042026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-01042026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-01042026 on the My path: the guarded save and call, with only the FinMy argument
        /// changed from its neighbours.
        /// </summary>
        public bool GuardarMy8_01042026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-01042026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-02042026: the FinSql literal must equal the Sql case label "8-02042026" for
        /// ActualizarNubeJalmenia to reach here.
        /// </summary>
        public bool GuardarSql8_02042026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-02042026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-02042026: the FinMy literal must equal the My case label "8-02042026" for
        /// ActualizarNubeJalmenia to reach here.
        /// </summary>
        public bool GuardarMy8_02042026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-02042026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        #endregion


        #region mayo 2026
        /// <summary>
        /// Stamp 8-01052026 on the Sql side: any failing step returns false at once, and the steps
        /// after it are skipped.
        /// </summary>
        public bool GuardarSql8_01052026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-01052026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-01052026 for upmy: a false save or call returns at once; two true results reach
        /// the final line.
        /// </summary>
        public bool GuardarMy8_01052026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-01052026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-02052026: the script ends with a line break from the last AppendLine; the drop,
        /// save and call are each guarded.
        /// </summary>
        public bool GuardarSql8_02052026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-02052026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-02052026 on upmy: the AppendLine text is saved and called, with a guard after
        /// each step.
        /// </summary>
        public bool GuardarMy8_02052026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-02052026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-03052026 on the Sql path: a true drop and a false save return false before the
        /// call.
        /// </summary>
        public bool GuardarSql8_03052026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-03052026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-03052026 for upmy: a false save returns false before the call.
        /// </summary>
        public bool GuardarMy8_03052026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-03052026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-04052026: the builder exists only after a true drop, and its string goes to
        /// GuardarSpJalmeniaNube.
        /// </summary>
        public bool GuardarSql8_04052026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-04052026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-04052026 on the My path: the builder string goes straight to
        /// GuardarSpJalmeniaNubeMy without a drop.
        /// </summary>
        public bool GuardarMy8_04052026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-04052026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-05052026: the FinSql argument "8-05052026" must equal the Sql case label that
        /// leads here.
        /// </summary>
        public bool GuardarSql8_05052026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-05052026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-05052026: the FinMy argument "8-05052026" must equal the My case label that
        /// leads here.
        /// </summary>
        public bool GuardarMy8_05052026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-05052026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-06052026 on the Sql side: true only after three true steps, and false from the
        /// first one that fails.
        /// </summary>
        public bool GuardarSql8_06052026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-06052026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-06052026 for upmy: true only after two true steps, and false from the first one
        /// that fails.
        /// </summary>
        public bool GuardarMy8_06052026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-06052026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-07052026: a false drop exits at once, so no text is saved and upsql is not
        /// called.
        /// </summary>
        public bool GuardarSql8_07052026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-07052026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-07052026 on upmy: the save comes first, and only its true result lets the call
        /// run.
        /// </summary>
        public bool GuardarMy8_07052026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-07052026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-08052026 on the Sql path: the InicioSql and FinSql text, each ending in a line
        /// break, goes through the guarded drop, save and call.
        /// </summary>
        public bool GuardarSql8_08052026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-08052026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-08052026 for upmy: the InicioMy and FinMy text, each ending in a line break,
        /// goes through the guarded save and call.
        /// </summary>
        public bool GuardarMy8_08052026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-08052026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-09052026: the FinSql literal must match the Sql case label "8-09052026" for this
        /// method to run.
        /// </summary>
        public bool GuardarSql8_09052026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-09052026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-09052026: the FinMy literal must match the My case label "8-09052026" for this
        /// method to run.
        /// </summary>
        public bool GuardarMy8_09052026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-09052026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-10052026 on the Sql side: when the save fails after a true drop, the method
        /// returns false and skips the call.
        /// </summary>
        public bool GuardarSql8_10052026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-10052026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-10052026 for upmy: a false save returns at once and skips the call.
        /// </summary>
        public bool GuardarMy8_10052026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-10052026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-11052026: guard clauses after the drop, the save and the call; the final line
        /// always returns true.
        /// </summary>
        public bool GuardarSql8_11052026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-11052026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-11052026 on upmy: guard clauses after the save and the call; the final line
        /// always returns true.
        /// </summary>
        public bool GuardarMy8_11052026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-11052026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-12052026 on the Sql path: a false drop exits before the builder is made.
        /// </summary>
        public bool GuardarSql8_12052026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-12052026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-12052026 for upmy: no drop step; the save's result gates the call.
        /// </summary>
        public bool GuardarMy8_12052026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-12052026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        #endregion


        #region junio 2026
        /// <summary>
        /// Stamp 8-01062026: the guarded drop, save and call of upsql, differing from its
        /// neighbours only in the FinSql argument.
        /// </summary>
        public bool GuardarSql8_01062026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-01062026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-01062026 on the My path: the guarded save and call of upmy, differing from its
        /// neighbours only in the FinMy argument.
        /// </summary>
        public bool GuardarMy8_01062026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-01062026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-02062026: the FinSql literal must equal the Sql case label "8-02062026", or the
        /// dispatch falls to default.
        /// </summary>
        public bool GuardarSql8_02062026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-02062026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-02062026: the FinMy literal must equal the My case label "8-02062026", or the
        /// dispatch falls to default.
        /// </summary>
        public bool GuardarMy8_02062026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-02062026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-03062026 on the Sql side: any false among drop, save and call is returned at
        /// once.
        /// </summary>
        public bool GuardarSql8_03062026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-03062026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-03062026 for upmy: any false from the save or the call is returned at once.
        /// </summary>
        public bool GuardarMy8_03062026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-03062026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-04062026: a true drop and a false save end the method with false before upsql is
        /// called.
        /// </summary>
        public bool GuardarSql8_04062026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-04062026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-04062026 on upmy: a false save ends the method before upmy is called.
        /// </summary>
        public bool GuardarMy8_04062026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-04062026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-05062026 on the Sql path: the two AppendLine pieces are saved after a true drop
        /// and called after a true save.
        /// </summary>
        public bool GuardarSql8_05062026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-05062026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-05062026 for upmy: the two AppendLine pieces are saved and then called after a
        /// true save.
        /// </summary>
        public bool GuardarMy8_05062026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-05062026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-06062026: the FinSql argument "8-06062026" must match the Sql case label that
        /// leads here.
        /// </summary>
        public bool GuardarSql8_06062026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-06062026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-06062026: the FinMy argument "8-06062026" must match the My case label that
        /// leads here.
        /// </summary>
        public bool GuardarMy8_06062026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-06062026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-07062026 on the Sql side: a false drop exits first, and a false save or call
        /// exits at its own check.
        /// </summary>
        public bool GuardarSql8_07062026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-07062026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-07062026 for upmy: no drop; the save and the call exit early on failure.
        /// </summary>
        public bool GuardarMy8_07062026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-07062026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        #endregion


        #region julio 2026
        /// <summary>
        /// Stamp 8-01072026: the guarded drop, save and call; the method reaches its last line only
        /// after all three succeed.
        /// </summary>
        public bool GuardarSql8_01072026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-01072026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-01072026 on upmy: the guarded save and call; the method reaches its last line
        /// only after both succeed.
        /// </summary>
        public bool GuardarMy8_01072026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-01072026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-02072026: the FinSql literal must equal the Sql case label "8-02072026" for the
        /// dispatch to land here.
        /// </summary>
        public bool GuardarSql8_02072026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-02072026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-02072026: the FinMy literal must equal the My case label "8-02072026" for the
        /// dispatch to land here.
        /// </summary>
        public bool GuardarMy8_02072026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-02072026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-03072026 on the Sql path: when the drop succeeds and the save fails, false is
        /// returned and upsql is not called.
        /// </summary>
        public bool GuardarSql8_03072026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-03072026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-03072026 for upmy: when the save fails, false is returned and upmy is not
        /// called.
        /// </summary>
        public bool GuardarMy8_03072026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-03072026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-04072026: the builder is made only after a true drop, and its text is saved and
        /// then called, each step guarded.
        /// </summary>
        public bool GuardarSql8_04072026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-04072026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-04072026 on the My path: the builder text is saved and then called, each step
        /// guarded.
        /// </summary>
        public bool GuardarMy8_04072026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-04072026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-05072026 on the Sql side: true only after three true steps on upsql.
        /// </summary>
        public bool GuardarSql8_05072026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-05072026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-05072026 for upmy: true only after two true steps on upmy.
        /// </summary>
        public bool GuardarMy8_05072026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-05072026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-06072026: the FinSql argument "8-06072026" must equal the Sql case label; the
        /// guarded steps follow.
        /// </summary>
        public bool GuardarSql8_06072026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-06072026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-06072026: the FinMy argument "8-06072026" must equal the My case label; the
        /// guarded steps follow.
        /// </summary>
        public bool GuardarMy8_06072026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-06072026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-07072026 on the Sql path: a false drop exits at once, and nothing is built or
        /// saved.
        /// </summary>
        public bool GuardarSql8_07072026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-07072026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-07072026 for upmy: no drop; the save's false exits before the call.
        /// </summary>
        public bool GuardarMy8_07072026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-07072026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-08072026: the InicioSql and FinSql text, each followed by a line break, with
        /// guard clauses around the drop, save and call.
        /// </summary>
        public bool GuardarSql8_08072026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-08072026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-08072026 on upmy: the InicioMy and FinMy text, each followed by a line break,
        /// with guard clauses around the save and call.
        /// </summary>
        public bool GuardarMy8_08072026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-08072026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        #endregion

        #region agosto 2026
        /// <summary>
        /// Stamp 8-01082026 on the Sql side: any failing step returns false at once, and success
        /// falls through to true.
        /// </summary>
        public bool GuardarSql8_01082026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-01082026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-01082026 for upmy: a failing save or call returns false at once, and success
        /// falls through to true.
        /// </summary>
        public bool GuardarMy8_01082026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-01082026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-02082026: the FinSql literal must match the Sql case label "8-02082026" for this
        /// method to run.
        /// </summary>
        public bool GuardarSql8_02082026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-02082026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-02082026: the FinMy literal must match the My case label "8-02082026" for this
        /// method to run.
        /// </summary>
        public bool GuardarMy8_02082026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-02082026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-03082026 on the Sql path: a true drop and a false save return false before upsql
        /// runs.
        /// </summary>
        public bool GuardarSql8_03082026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-03082026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-03082026 for upmy: a false save returns false before upmy runs.
        /// </summary>
        public bool GuardarMy8_03082026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-03082026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-04082026: the guarded drop, save and call of upsql, with only the FinSql
        /// argument changed.
        /// </summary>
        public bool GuardarSql8_04082026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-04082026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-04082026 on the My path: the guarded save and call of upmy, with only the FinMy
        /// argument changed.
        /// </summary>
        public bool GuardarMy8_04082026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-04082026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-05082026 on the Sql side: a false drop exits before the builder is created.
        /// </summary>
        public bool GuardarSql8_05082026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-05082026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-05082026 for upmy: the save comes first with no drop, and the call runs only
        /// after a true save.
        /// </summary>
        public bool GuardarMy8_05082026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-05082026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-06082026: the FinSql argument "8-06082026" must equal the Sql case label that
        /// leads here.
        /// </summary>
        public bool GuardarSql8_06082026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-06082026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-06082026: the FinMy argument "8-06082026" must equal the My case label that
        /// leads here.
        /// </summary>
        public bool GuardarMy8_06082026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-06082026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        #endregion

        #region septiembre 2026
        /// <summary>
        /// Stamp 8-01092026 on the Sql path: the guarded drop, save and call; the first false is
        /// returned at once.
        /// </summary>
        public bool GuardarSql8_01092026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-01092026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-01092026 for upmy: the guarded save and call; the first false is returned at
        /// once.
        /// </summary>
        public bool GuardarMy8_01092026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-01092026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-02092026 is the last Sql method in this class, with the same guarded drop, save
        /// and call as the ones before it.
        /// </summary>
        public bool GuardarSql8_02092026()
        {
            bool Valido = false;
            Valido = this.ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");
            if (!Valido)
            {
                return false;
            }

            // 2. Crear el procedimiento
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioSql("upsql"));
            sb.AppendLine(ClassC.FinSql("8-02092026"));
            Valido = ClassC.GuardarSpJalmeniaNube(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNube("upsql");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        /// <summary>
        /// Stamp 8-02092026 is the last My method in this class, with the same guarded save and
        /// call as the ones before it.
        /// </summary>
        public bool GuardarMy8_02092026()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("8-02092026"));
            bool Valido = ClassC.GuardarSpJalmeniaNubeMy(sb.ToString());
            if (!Valido)
            {
                return false;
            }

            // 3. Ejecutar el procedimiento
            Valido = ClassC.LlamarSpJalmeniaNubeMy("upmy");
            if (!Valido)
            {
                return false;
            }

            return Valido;
        }
        #endregion


        /// <summary>
        /// Dispatches one stamp to its matching method. fechav must equal a case label exactly,
        /// because C# string switches compare ordinally; a different letter case, extra spaces or
        /// another separator send it to default. A null fechav also goes to default. Valido starts
        /// false and keeps that value when no case matches.
        /// </summary>
        public bool ActualizarNubeJalmenia(string fechav)
        {
            // This false is the result for any stamp that no case lists.
            bool Valido = false;

            // When this static flag is true, only the My switch runs and the method returns inside
            // this block; the Sql switch below runs only when the flag is false.
            if (claseTemporal.NubeAmazon)
            {
                // Each case calls one GuardarMy method and stores its bool; break ends the switch,
                // so no other stamp runs in the same call. For example, "7-03092025" calls only
                // GuardarMy7_03092025.
                switch (fechav)
                {
                    // C# rejects duplicate case labels at compile time, so each stamp can appear
                    // only once in this switch; the order of the labels does not affect matching.
                    case "6-27092024": Valido = GuardarMy6_27092024(); break;
                    case "6-28102024": Valido = GuardarMy6_28102024(); break;
                    case "6-01112024": Valido = GuardarMy6_01112024(); break;

                    case "6-09112024": Valido = GuardarMy6_09112024(); break;
                    case "6-10112024": Valido = GuardarMy6_10112024(); break;
                    case "6-15112024": Valido = GuardarMy6_15112024(); break;
                    case "6-26112024": Valido = GuardarMy6_26112024(); break;

                    case "6-01122024": Valido = GuardarMy6_01122024(); break;
                    case "6-03122024": Valido = GuardarMy6_03122024(); break;
                    case "6-04122024": Valido = GuardarMy6_04122024(); break;
                    case "6-05122024": Valido = GuardarMy6_05122024(); break;
                    case "6-06122024": Valido = GuardarMy6_06122024(); break;
                    // This stamp and 7-01012025 are the two My cases whose methods put statements
                    // of their own between InicioMy and FinMy.
                    case "6-07122024": Valido = GuardarMy6_07122024(); break;
                    case "6-08122024": Valido = GuardarMy6_08122024(); break;
                    case "6-09122024": Valido = GuardarMy6_09122024(); break;
                    case "6-10122024": Valido = GuardarMy6_10122024(); break;
                    case "6-11122024": Valido = GuardarMy6_11122024(); break;
                    // On the My path this stamp writes its own literal into versatile through the
                    // UPDATE placed in upmy.
                    case "7-01012025": Valido = GuardarMy7_01012025(); break;
                    case "7-02012025": Valido = GuardarMy7_02012025(); break;
                    case "7-03012025": Valido = GuardarMy7_03012025(); break;
                    case "7-04012025": Valido = GuardarMy7_04012025(); break;
                    case "7-05012025": Valido = GuardarMy7_05012025(); break;
                    case "7-01022025": Valido = GuardarMy7_01022025(); break;
                    case "7-02022025": Valido = GuardarMy7_02022025(); break;
                    case "7-03022025": Valido = GuardarMy7_03022025(); break;
                    case "7-01032025": Valido = GuardarMy7_01032025(); break;
                    case "7-02032025": Valido = GuardarMy7_02032025(); break;
                    case "7-13032025": Valido = GuardarMy7_13032025(); break;
                    case "7-14032025": Valido = GuardarMy7_14032025(); break;
                    case "7-15032025": Valido = GuardarMy7_15032025(); break;
                    case "7-16032025": Valido = GuardarMy7_16032025(); break;
                    case "7-17032025": Valido = GuardarMy7_17032025(); break;
                    case "7-18032025": Valido = GuardarMy7_18032025(); break;
                    case "7-19032025": Valido = GuardarMy7_19032025(); break;
                    case "7-20032025": Valido = GuardarMy7_20032025(); break;
                    case "7-21032025": Valido = GuardarMy7_21032025(); break;
                    case "7-22032025": Valido = GuardarMy7_22032025(); break;
                    case "7-23032025": Valido = GuardarMy7_23032025(); break;
                    case "7-24032025": Valido = GuardarMy7_24032025(); break;
                    case "7-25032025": Valido = GuardarMy7_25032025(); break;
                    case "7-26032025": Valido = GuardarMy7_26032025(); break;
                    case "7-27032025": Valido = GuardarMy7_27032025(); break;
                    case "7-28032025": Valido = GuardarMy7_28032025(); break;
                    case "7-29032025": Valido = GuardarMy7_29032025(); break;
                    case "7-01042025": Valido = GuardarMy7_01042025(); break;
                    case "7-02042025": Valido = GuardarMy7_02042025(); break;
                    case "7-03042025": Valido = GuardarMy7_03042025(); break;
                    case "7-04042025": Valido = GuardarMy7_04042025(); break;
                    case "7-05042025": Valido = GuardarMy7_05042025(); break;
                    case "7-06042025": Valido = GuardarMy7_06042025(); break;
                    case "7-07042025": Valido = GuardarMy7_07042025(); break;
                    case "7-08042025": Valido = GuardarMy7_08042025(); break;
                    case "7-09042025": Valido = GuardarMy7_09042025(); break;
                    case "7-10042025": Valido = GuardarMy7_10042025(); break;
                    case "7-01052025": Valido = GuardarMy7_01052025(); break;
                    case "7-02052025": Valido = GuardarMy7_02052025(); break;
                    case "7-03052025": Valido = GuardarMy7_03052025(); break;
                    case "7-04052025": Valido = GuardarMy7_04052025(); break;
                    case "7-05052025": Valido = GuardarMy7_05052025(); break;
                    case "7-06052025": Valido = GuardarMy7_06052025(); break;
                    case "7-07052025": Valido = GuardarMy7_07052025(); break;
                    case "7-08052025": Valido = GuardarMy7_08052025(); break;
                    case "7-09052025": Valido = GuardarMy7_09052025(); break;
                    case "7-10052025": Valido = GuardarMy7_10052025(); break;
                    case "7-11052025": Valido = GuardarMy7_11052025(); break;
                    case "7-12052025": Valido = GuardarMy7_12052025(); break;
                    case "7-01072025": Valido = GuardarMy7_01072025(); break;
                    case "7-02072025": Valido = GuardarMy7_02072025(); break;
                    case "7-03072025": Valido = GuardarMy7_03072025(); break;
                    case "7-04072025": Valido = GuardarMy7_04072025(); break;
                    case "7-05072025": Valido = GuardarMy7_05072025(); break;
                    case "7-06072025": Valido = GuardarMy7_06072025(); break;
                    case "7-07072025": Valido = GuardarMy7_07072025(); break;
                    case "7-08072025": Valido = GuardarMy7_08072025(); break;
                    case "7-09072025": Valido = GuardarMy7_09072025(); break;
                    case "7-10072025": Valido = GuardarMy7_10072025(); break;
                    case "7-11072025": Valido = GuardarMy7_11072025(); break;
                    case "7-12072025": Valido = GuardarMy7_12072025(); break;
                    case "7-13072025": Valido = GuardarMy7_13072025(); break;
                    case "7-14072025": Valido = GuardarMy7_14072025(); break;
                    case "7-15072025": Valido = GuardarMy7_15072025(); break;
                    case "7-16072025": Valido = GuardarMy7_16072025(); break;
                    case "7-01092025": Valido = GuardarMy7_01092025(); break;
                    case "7-02092025": Valido = GuardarMy7_02092025(); break;
                    case "7-03092025": Valido = GuardarMy7_03092025(); break;
                    case "7-04092025": Valido = GuardarMy7_04092025(); break;
                    case "7-05092025": Valido = GuardarMy7_05092025(); break;
                    case "7-06092025": Valido = GuardarMy7_06092025(); break;
                    case "7-07092025": Valido = GuardarMy7_07092025(); break;
                    case "7-08092025": Valido = GuardarMy7_08092025(); break;
                    case "7-09092025": Valido = GuardarMy7_09092025(); break;
                    case "7-01112025": Valido = GuardarMy7_01112025(); break;
                    case "7-02112025": Valido = GuardarMy7_02112025(); break;
                    case "7-03112025": Valido = GuardarMy7_03112025(); break;
                    case "7-04112025": Valido = GuardarMy7_04112025(); break;
                    case "7-05112025": Valido = GuardarMy7_05112025(); break;
                    case "7-06112025": Valido = GuardarMy7_06112025(); break;
                    case "7-07112025": Valido = GuardarMy7_07112025(); break;
                    case "7-08112025": Valido = GuardarMy7_08112025(); break;
                    case "7-09112025": Valido = GuardarMy7_09112025(); break;
                    case "7-10112025": Valido = GuardarMy7_10112025(); break;
                    case "7-11112025": Valido = GuardarMy7_11112025(); break;
                    case "7-01122025": Valido = GuardarMy7_01122025(); break;
                    case "7-02122025": Valido = GuardarMy7_02122025(); break;
                    case "7-03122025": Valido = GuardarMy7_03122025(); break;
                    case "7-04122025": Valido = GuardarMy7_04122025(); break;
                    case "7-05122025": Valido = GuardarMy7_05122025(); break;
                    case "8-01012026": Valido = GuardarMy8_01012026(); break;
                    case "8-02012026": Valido = GuardarMy8_02012026(); break;
                    case "8-03012026": Valido = GuardarMy8_03012026(); break;
                    case "8-04012026": Valido = GuardarMy8_04012026(); break;
                    case "8-05012026": Valido = GuardarMy8_05012026(); break;
                    case "8-06012026": Valido = GuardarMy8_06012026(); break;
                    case "8-07012026": Valido = GuardarMy8_07012026(); break;
                    case "8-01022026": Valido = GuardarMy8_01022026(); break;
                    case "8-01032026": Valido = GuardarMy8_01032026(); break;
                    case "8-02032026": Valido = GuardarMy8_02032026(); break;
                    case "8-03032026": Valido = GuardarMy8_03032026(); break;
                    case "8-04032026": Valido = GuardarMy8_04032026(); break;
                    case "8-05032026": Valido = GuardarMy8_05032026(); break;
                    case "8-06032026": Valido = GuardarMy8_06032026(); break;
                    case "8-01042026": Valido = GuardarMy8_01042026(); break;
                    case "8-02042026": Valido = GuardarMy8_02042026(); break;
                    case "8-01052026": Valido = GuardarMy8_01052026(); break;
                    case "8-02052026": Valido = GuardarMy8_02052026(); break;
                    case "8-03052026": Valido = GuardarMy8_03052026(); break;
                    case "8-04052026": Valido = GuardarMy8_04052026(); break;
                    case "8-05052026": Valido = GuardarMy8_05052026(); break;
                    case "8-06052026": Valido = GuardarMy8_06052026(); break;
                    case "8-07052026": Valido = GuardarMy8_07052026(); break;
                    case "8-08052026": Valido = GuardarMy8_08052026(); break;
                    case "8-09052026": Valido = GuardarMy8_09052026(); break;
                    case "8-10052026": Valido = GuardarMy8_10052026(); break;
                    case "8-11052026": Valido = GuardarMy8_11052026(); break;
                    case "8-12052026": Valido = GuardarMy8_12052026(); break;
                    case "8-01062026": Valido = GuardarMy8_01062026(); break;
                    case "8-02062026": Valido = GuardarMy8_02062026(); break;
                    case "8-03062026": Valido = GuardarMy8_03062026(); break;
                    case "8-04062026": Valido = GuardarMy8_04062026(); break;
                    case "8-05062026": Valido = GuardarMy8_05062026(); break;
                    case "8-06062026": Valido = GuardarMy8_06062026(); break;
                    case "8-07062026": Valido = GuardarMy8_07062026(); break;
                    case "8-01072026": Valido = GuardarMy8_01072026(); break;
                    case "8-02072026": Valido = GuardarMy8_02072026(); break;
                    case "8-03072026": Valido = GuardarMy8_03072026(); break;
                    case "8-04072026": Valido = GuardarMy8_04072026(); break;
                    case "8-05072026": Valido = GuardarMy8_05072026(); break;
                    case "8-06072026": Valido = GuardarMy8_06072026(); break;
                    case "8-07072026": Valido = GuardarMy8_07072026(); break;
                    case "8-08072026": Valido = GuardarMy8_08072026(); break;
                    case "8-01082026": Valido = GuardarMy8_01082026(); break;
                    case "8-02082026": Valido = GuardarMy8_02082026(); break;
                    case "8-03082026": Valido = GuardarMy8_03082026(); break;
                    case "8-04082026": Valido = GuardarMy8_04082026(); break;
                    case "8-05082026": Valido = GuardarMy8_05082026(); break;
                    case "8-06082026": Valido = GuardarMy8_06082026(); break;
                    case "8-01092026": Valido = GuardarMy8_01092026(); break;
                    // This is the last My case. A stamp not listed, such as "8-03092026", goes to
                    // default and returns false.
                    case "8-02092026": Valido = GuardarMy8_02092026(); break;
                    // An unlisted stamp lands here with Valido still false, so the caller sees the
                    // same false as a failed step.
                    default: break;
                }

                // Returning here keeps the Sql switch from also running for the same stamp.
                return Valido;
            }
            // Reached only when claseTemporal.NubeAmazon is false. The cases mirror the My switch
            // one for one, each calling the Sql method with the same stamp.
            switch (fechav)
            {

                // A stamp listed in only one of the two switches would run on one path and return
                // false on the other, so the two lists hold the same labels.
                case "6-27092024": Valido = GuardarSql6_27092024(); break;
                case "6-28102024": Valido = GuardarSql6_28102024(); break;
                case "6-01112024": Valido = GuardarSql6_01112024(); break;

                case "6-09112024": Valido = GuardarSql6_09112024(); break;
                case "6-10112024": Valido = GuardarSql6_10112024(); break;
                case "6-15112024": Valido = GuardarSql6_15112024(); break;
                case "6-26112024": Valido = GuardarSql6_26112024(); break;

                case "6-01122024": Valido = GuardarSql6_01122024(); break;
                case "6-03122024": Valido = GuardarSql6_03122024(); break;
                case "6-04122024": Valido = GuardarSql6_04122024(); break;
                case "6-05122024": Valido = GuardarSql6_05122024(); break;
                case "6-06122024": Valido = GuardarSql6_06122024(); break;
                // This stamp adds suc_idxxx and drops the primary key of sucursales, preparing the
                // swap done by the next case's method.
                case "6-07122024": Valido = GuardarSql6_07122024(); break;
                // The method for this stamp needs the suc_idxxx column that 6-07122024 adds; when
                // the column is missing, the guarded block in upsql does nothing.
                case "6-08122024": Valido = GuardarSql6_08122024(); break;
                case "6-09122024": Valido = GuardarSql6_09122024(); break;
                case "6-10122024": Valido = GuardarSql6_10122024(); break;
                case "6-11122024": Valido = GuardarSql6_11122024(); break;
                // On the Sql path this stamp also writes its own literal into versatile through an
                // UPDATE in upsql.
                case "7-01012025": Valido = GuardarSql7_01012025(); break;
                case "7-02012025": Valido = GuardarSql7_02012025(); break;
                case "7-03012025": Valido = GuardarSql7_03012025(); break;
                case "7-04012025": Valido = GuardarSql7_04012025(); break;
                case "7-05012025": Valido = GuardarSql7_05012025(); break;
                case "7-01022025": Valido = GuardarSql7_01022025(); break;
                case "7-02022025": Valido = GuardarSql7_02022025(); break;
                case "7-03022025": Valido = GuardarSql7_03022025(); break;
                case "7-01032025": Valido = GuardarSql7_01032025(); break;
                case "7-02032025": Valido = GuardarSql7_02032025(); break;
                case "7-13032025": Valido = GuardarSql7_13032025(); break;
                case "7-14032025": Valido = GuardarSql7_14032025(); break;
                case "7-15032025": Valido = GuardarSql7_15032025(); break;
                case "7-16032025": Valido = GuardarSql7_16032025(); break;
                case "7-17032025": Valido = GuardarSql7_17032025(); break;
                case "7-18032025": Valido = GuardarSql7_18032025(); break;
                case "7-19032025": Valido = GuardarSql7_19032025(); break;
                case "7-20032025": Valido = GuardarSql7_20032025(); break;
                case "7-21032025": Valido = GuardarSql7_21032025(); break;
                case "7-22032025": Valido = GuardarSql7_22032025(); break;
                case "7-23032025": Valido = GuardarSql7_23032025(); break;
                case "7-24032025": Valido = GuardarSql7_24032025(); break;
                case "7-25032025": Valido = GuardarSql7_25032025(); break;
                case "7-26032025": Valido = GuardarSql7_26032025(); break;
                case "7-27032025": Valido = GuardarSql7_27032025(); break;
                case "7-28032025": Valido = GuardarSql7_28032025(); break;
                case "7-29032025": Valido = GuardarSql7_29032025(); break;
                case "7-01042025": Valido = GuardarSql7_01042025(); break;
                case "7-02042025": Valido = GuardarSql7_02042025(); break;
                case "7-03042025": Valido = GuardarSql7_03042025(); break;
                case "7-04042025": Valido = GuardarSql7_04042025(); break;
                case "7-05042025": Valido = GuardarSql7_05042025(); break;
                case "7-06042025": Valido = GuardarSql7_06042025(); break;
                case "7-07042025": Valido = GuardarSql7_07042025(); break;
                case "7-08042025": Valido = GuardarSql7_08042025(); break;
                case "7-09042025": Valido = GuardarSql7_09042025(); break;
                case "7-10042025": Valido = GuardarSql7_10042025(); break;
                case "7-01052025": Valido = GuardarSql7_01052025(); break;
                case "7-02052025": Valido = GuardarSql7_02052025(); break;
                case "7-03052025": Valido = GuardarSql7_03052025(); break;
                case "7-04052025": Valido = GuardarSql7_04052025(); break;
                case "7-05052025": Valido = GuardarSql7_05052025(); break;
                case "7-06052025": Valido = GuardarSql7_06052025(); break;
                case "7-07052025": Valido = GuardarSql7_07052025(); break;
                case "7-08052025": Valido = GuardarSql7_08052025(); break;
                case "7-09052025": Valido = GuardarSql7_09052025(); break;
                case "7-10052025": Valido = GuardarSql7_10052025(); break;
                case "7-11052025": Valido = GuardarSql7_11052025(); break;
                case "7-12052025": Valido = GuardarSql7_12052025(); break;
                case "7-01072025": Valido = GuardarSql7_01072025(); break;
                case "7-02072025": Valido = GuardarSql7_02072025(); break;
                case "7-03072025": Valido = GuardarSql7_03072025(); break;
                case "7-04072025": Valido = GuardarSql7_04072025(); break;
                case "7-05072025": Valido = GuardarSql7_05072025(); break;
                case "7-06072025": Valido = GuardarSql7_06072025(); break;
                case "7-07072025": Valido = GuardarSql7_07072025(); break;
                case "7-08072025": Valido = GuardarSql7_08072025(); break;
                case "7-09072025": Valido = GuardarSql7_09072025(); break;
                case "7-10072025": Valido = GuardarSql7_10072025(); break;
                case "7-11072025": Valido = GuardarSql7_11072025(); break;
                case "7-12072025": Valido = GuardarSql7_12072025(); break;
                case "7-13072025": Valido = GuardarSql7_13072025(); break;
                case "7-14072025": Valido = GuardarSql7_14072025(); break;
                case "7-15072025": Valido = GuardarSql7_15072025(); break;
                case "7-16072025": Valido = GuardarSql7_16072025(); break;
                case "7-01092025": Valido = GuardarSql7_01092025(); break;
                case "7-02092025": Valido = GuardarSql7_02092025(); break;
                case "7-03092025": Valido = GuardarSql7_03092025(); break;
                case "7-04092025": Valido = GuardarSql7_04092025(); break;
                case "7-05092025": Valido = GuardarSql7_05092025(); break;
                case "7-06092025": Valido = GuardarSql7_06092025(); break;
                case "7-07092025": Valido = GuardarSql7_07092025(); break;
                case "7-08092025": Valido = GuardarSql7_08092025(); break;
                case "7-09092025": Valido = GuardarSql7_09092025(); break;
                case "7-01112025": Valido = GuardarSql7_01112025(); break;
                case "7-02112025": Valido = GuardarSql7_02112025(); break;
                case "7-03112025": Valido = GuardarSql7_03112025(); break;
                case "7-04112025": Valido = GuardarSql7_04112025(); break;
                case "7-05112025": Valido = GuardarSql7_05112025(); break;
                case "7-06112025": Valido = GuardarSql7_06112025(); break;
                case "7-07112025": Valido = GuardarSql7_07112025(); break;
                case "7-08112025": Valido = GuardarSql7_08112025(); break;
                case "7-09112025": Valido = GuardarSql7_09112025(); break;
                case "7-10112025": Valido = GuardarSql7_10112025(); break;
                case "7-11112025": Valido = GuardarSql7_11112025(); break;
                case "7-01122025": Valido = GuardarSql7_01122025(); break;
                case "7-02122025": Valido = GuardarSql7_02122025(); break;
                case "7-03122025": Valido = GuardarSql7_03122025(); break;
                case "7-04122025": Valido = GuardarSql7_04122025(); break;
                case "7-05122025": Valido = GuardarSql7_05122025(); break;
                case "8-01012026": Valido = GuardarSql8_01012026(); break;
                case "8-02012026": Valido = GuardarSql8_02012026(); break;
                case "8-03012026": Valido = GuardarSql8_03012026(); break;
                case "8-04012026": Valido = GuardarSql8_04012026(); break;
                case "8-05012026": Valido = GuardarSql8_05012026(); break;
                case "8-06012026": Valido = GuardarSql8_06012026(); break;
                case "8-07012026": Valido = GuardarSql8_07012026(); break;
                case "8-01022026": Valido = GuardarSql8_01022026(); break;
                case "8-01032026": Valido = GuardarSql8_01032026(); break;
                case "8-02032026": Valido = GuardarSql8_02032026(); break;
                case "8-03032026": Valido = GuardarSql8_03032026(); break;
                case "8-04032026": Valido = GuardarSql8_04032026(); break;
                case "8-05032026": Valido = GuardarSql8_05032026(); break;
                case "8-06032026": Valido = GuardarSql8_06032026(); break;
                case "8-01042026": Valido = GuardarSql8_01042026(); break;
                case "8-02042026": Valido = GuardarSql8_02042026(); break;
                case "8-01052026": Valido = GuardarSql8_01052026(); break;
                case "8-02052026": Valido = GuardarSql8_02052026(); break;
                case "8-03052026": Valido = GuardarSql8_03052026(); break;
                case "8-04052026": Valido = GuardarSql8_04052026(); break;
                case "8-05052026": Valido = GuardarSql8_05052026(); break;
                case "8-06052026": Valido = GuardarSql8_06052026(); break;
                case "8-07052026": Valido = GuardarSql8_07052026(); break;
                case "8-08052026": Valido = GuardarSql8_08052026(); break;
                case "8-09052026": Valido = GuardarSql8_09052026(); break;
                case "8-10052026": Valido = GuardarSql8_10052026(); break;
                case "8-11052026": Valido = GuardarSql8_11052026(); break;
                case "8-12052026": Valido = GuardarSql8_12052026(); break;
                case "8-01062026": Valido = GuardarSql8_01062026(); break;
                case "8-02062026": Valido = GuardarSql8_02062026(); break;
                case "8-03062026": Valido = GuardarSql8_03062026(); break;
                case "8-04062026": Valido = GuardarSql8_04062026(); break;
                case "8-05062026": Valido = GuardarSql8_05062026(); break;
                case "8-06062026": Valido = GuardarSql8_06062026(); break;
                case "8-07062026": Valido = GuardarSql8_07062026(); break;
                case "8-01072026": Valido = GuardarSql8_01072026(); break;
                case "8-02072026": Valido = GuardarSql8_02072026(); break;
                case "8-03072026": Valido = GuardarSql8_03072026(); break;
                case "8-04072026": Valido = GuardarSql8_04072026(); break;
                case "8-05072026": Valido = GuardarSql8_05072026(); break;
                case "8-06072026": Valido = GuardarSql8_06072026(); break;
                case "8-07072026": Valido = GuardarSql8_07072026(); break;
                case "8-08072026": Valido = GuardarSql8_08072026(); break;
                case "8-01082026": Valido = GuardarSql8_01082026(); break;
                case "8-02082026": Valido = GuardarSql8_02082026(); break;
                case "8-03082026": Valido = GuardarSql8_03082026(); break;
                case "8-04082026": Valido = GuardarSql8_04082026(); break;
                case "8-05082026": Valido = GuardarSql8_05082026(); break;
                case "8-06082026": Valido = GuardarSql8_06082026(); break;
                case "8-01092026": Valido = GuardarSql8_01092026(); break;
                // This is the last Sql case; as in the My switch, a stamp such as "8-03092026" has
                // no case and returns false.
                case "8-02092026": Valido = GuardarSql8_02092026(); break;
                // Unmatched stamps, including a null fechav, end here without calling any method.
                default:
                    break;
            }


            // Returns the dispatched method's bool, or the initial false when no case matched.
            return Valido;
        }
    }
}
