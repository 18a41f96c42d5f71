/*
 * Builds and runs a series of schema and data changes on the local database, one method per step,
 * all returning false at the first step that reports failure. Every method follows the same
 * sequence: drop any procedure named upsql through BorrarSpLocal, start the text with
 * InicioSql("upsql"), append T-SQL, close it with FinSql and a tag that mirrors the method's name
 * suffix, pass the text to GuardarSpLocal, then call LlamarSpLocal("upsql") and return its result.
 * The methods use no fields of the class and share only the procedure name upsql, so each call
 * replaces whatever the previous one left behind. Most blocks are guarded by INFORMATION_SCHEMA
 * checks so that a rerun skips work already done. Others drop and recreate whole tables or rewrite
 * rows without any check, and GuardarSql6_09012024v2 reads current data in C# to generate its
 * UPDATE statements.
 */
using System;
using System.Data;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Adds tici_idimpuesto to ticketscanceladosivasimpuestos and renames tici_tasanombre to
        /// tici_descripcion in the same table. Each change sits behind its own existence check, so
        /// running it a second time finds the new column present and the old name gone, and both
        /// blocks are skipped.
        /// </summary>
        public bool GuardarSql5_04122023v54()
        {
            string SQLlocal = string.Empty;
            bool Res;

            // The DROP uses IF EXISTS, so it is valid whether or not an upsql procedure is already
            // there. A false result from BorrarSpLocal ends the method before any SQL text is
            // built, and nothing later runs.
            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            // Everything appended after this point is placed between what InicioSql returns for
            // the name upsql and what FinSql returns at the end.
            SQLlocal = ClassC.InicioSql("upsql");
            // NOT EXISTS on INFORMATION_SCHEMA.COLUMNS makes the ALTER run only when the column is
            // missing; without the guard, a second run would try to add a column that already
            // exists.
            SQLlocal = SQLlocal + "IF NOT EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            SQLlocal = SQLlocal + "    WHERE [TABLE_NAME] = 'ticketscanceladosivasimpuestos' AND [COLUMN_NAME] = 'tici_idimpuesto' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            // WITH VALUES fills the new column with 0 in every existing row; without it, those
            // rows would get NULL even though a default is declared.
            SQLlocal = SQLlocal + "    ALTER TABLE ticketscanceladosivasimpuestos ADD tici_idimpuesto INT NULL DEFAULT 0 WITH VALUES; ";
            // The newline after END separates this IF block from the next one in the generated
            // text.
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            // Unlike the previous check, this one tests that the old column is still present,
            // because sp_rename on a missing column raises an error.
            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            SQLlocal = SQLlocal + "    WHERE [TABLE_NAME] = 'ticketscanceladosivasimpuestos' AND [COLUMN_NAME] = 'tici_tasanombre' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            // sp_rename takes the schema-qualified table.column path, the new bare column name,
            // and the object type 'COLUMN'.
            SQLlocal = SQLlocal + "    EXEC sp_rename 'dbo.ticketscanceladosivasimpuestos.tici_tasanombre', 'tici_descripcion', 'COLUMN'; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            // The tag passed to FinSql is the method name's suffix with the underscore turned into
            // a hyphen, for example GuardarSql5_04122023v54 passes "5-04122023v54".
            SQLlocal = SQLlocal + ClassC.FinSql("5-04122023v54");
            // If storing the text fails, the method returns false and LlamarSpLocal is never
            // reached, so no partial change is run.
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            // The method's result is whatever LlamarSpLocal reports for running upsql.
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Rebuilds ticketsretenciones from scratch: an existing table and all of its rows are
        /// dropped before the CREATE, so the data does not survive this step.
        /// </summary>
        public bool GuardarSql5_04122023v55()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            // SELECT TOP 1 1 only tests whether a row exists and reads no columns.
            SQLlocal = SQLlocal + "    SELECT TOP 1 1 ";
            SQLlocal = SQLlocal + "    FROM INFORMATION_SCHEMA.TABLES ";
            // WHERE[TABLE_NAME] without a space is still valid T-SQL, because the square bracket
            // delimits the identifier.
            SQLlocal = SQLlocal + "    WHERE[TABLE_NAME] = 'ticketsretenciones' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "DROP TABLE ticketsretenciones; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            // The CREATE runs outside the IF block, so it always executes; it succeeds because the
            // block above has just removed any earlier table with this name.
            SQLlocal = SQLlocal + "CREATE TABLE ticketsretenciones ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    ticr_idticket INT, ";
            SQLlocal = SQLlocal + "    ticr_idsucursal INT, ";
            SQLlocal = SQLlocal + "    ticr_idterminal INT, ";
            SQLlocal = SQLlocal + "    ticr_idimpuesto INT, ";
            // The amount column is declared as NVARCHAR(14), so amounts are stored as text in this
            // table.
            SQLlocal = SQLlocal + "    ticr_importe NVARCHAR(14), ";
            SQLlocal = SQLlocal + "    ticr_descripcion NVARCHAR(50) ";
            SQLlocal = SQLlocal + "); ";
            // The index covers the three columns ticket, branch and terminal in that order.
            // Lookups have to filter on ticr_idticket first for SQL Server to seek on it.
            SQLlocal = SQLlocal + "CREATE NONCLUSTERED INDEX ticr_idticket ON ticketsretenciones(ticr_idticket, ticr_idsucursal, ticr_idterminal); " + System.Environment.NewLine;
            SQLlocal = SQLlocal + ClassC.FinSql("5-04122023v55");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Renames cor_enviadoanube to cor_enviado in cortes. The IF EXISTS guard on the old name
        /// makes a rerun a no-op instead of an sp_rename error.
        /// </summary>
        public bool GuardarSql5_04122023v56()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            SQLlocal = SQLlocal + "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_enviadoanube' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            // Only the column name changes; sp_rename leaves the data and type in place.
            SQLlocal = SQLlocal + "    EXEC sp_rename 'dbo.cortes.cor_enviadoanube', 'cor_enviado', 'COLUMN'; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            SQLlocal = SQLlocal + ClassC.FinSql("5-04122023v56");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Applies the same rename to cortesformapago, from corf_enviadoanube to corf_enviado,
        /// under the same guard on the old column.
        /// </summary>
        public bool GuardarSql5_04122023v57()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            SQLlocal = SQLlocal + "    WHERE [TABLE_NAME] = 'cortesformapago' AND [COLUMN_NAME] = 'corf_enviadoanube' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "    EXEC sp_rename 'dbo.cortesformapago.corf_enviadoanube', 'corf_enviado', 'COLUMN'; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            SQLlocal = SQLlocal + ClassC.FinSql("5-04122023v57");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Renames ape_enviadoanube to ape_enviado in cortesxaperturadecaja, skipped once the old
        /// name no longer exists.
        /// </summary>
        public bool GuardarSql5_04122023v58()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            SQLlocal = SQLlocal + "    WHERE [TABLE_NAME] = 'cortesxaperturadecaja' AND [COLUMN_NAME] = 'ape_enviadoanube' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "    EXEC sp_rename 'dbo.cortesxaperturadecaja.ape_enviadoanube', 'ape_enviado', 'COLUMN'; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            SQLlocal = SQLlocal + ClassC.FinSql("5-04122023v58");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Renames esd_enviadoanube to esd_enviado in cortesxentradasdedinero. The next four
        /// methods reuse the same esd_ column names in other cortesx tables.
        /// </summary>
        public bool GuardarSql5_04122023v59()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            // The existence check matches on both table and column name, so the same column name
            // in another table does not satisfy it.
            SQLlocal = SQLlocal + "    WHERE [TABLE_NAME] = 'cortesxentradasdedinero' AND [COLUMN_NAME] = 'esd_enviadoanube' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "    EXEC sp_rename 'dbo.cortesxentradasdedinero.esd_enviadoanube', 'esd_enviado', 'COLUMN'; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            SQLlocal = SQLlocal + ClassC.FinSql("5-04122023v59");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Renames esd_enviadoanube to esd_enviado in cortesxretirosdedinero, guarded by that
        /// table's own column check.
        /// </summary>
        public bool GuardarSql5_04122023v60()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            SQLlocal = SQLlocal + "    WHERE [TABLE_NAME] = 'cortesxretirosdedinero' AND [COLUMN_NAME] = 'esd_enviadoanube' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "    EXEC sp_rename 'dbo.cortesxretirosdedinero.esd_enviadoanube', 'esd_enviado', 'COLUMN'; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            SQLlocal = SQLlocal + ClassC.FinSql("5-04122023v60");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Renames esd_enviadoanube to esd_enviado in cortesxretirosdedineroboveda.
        /// </summary>
        public bool GuardarSql5_04122023v61()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            SQLlocal = SQLlocal + "    WHERE [TABLE_NAME] = 'cortesxretirosdedineroboveda' AND [COLUMN_NAME] = 'esd_enviadoanube' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "    EXEC sp_rename 'dbo.cortesxretirosdedineroboveda.esd_enviadoanube', 'esd_enviado', 'COLUMN'; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            SQLlocal = SQLlocal + ClassC.FinSql("5-04122023v61");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Renames esd_enviadoanube to esd_enviado in cortesxpagosaproveedores.
        /// </summary>
        public bool GuardarSql5_04122023v62()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            SQLlocal = SQLlocal + "    WHERE [TABLE_NAME] = 'cortesxpagosaproveedores' AND [COLUMN_NAME] = 'esd_enviadoanube' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "    EXEC sp_rename 'dbo.cortesxpagosaproveedores.esd_enviadoanube', 'esd_enviado', 'COLUMN'; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            SQLlocal = SQLlocal + ClassC.FinSql("5-04122023v62");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Renames esd_enviadoanube to esd_enviado in cortesxvalesaempleados.
        /// </summary>
        public bool GuardarSql5_04122023v63()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            SQLlocal = SQLlocal + "    WHERE [TABLE_NAME] = 'cortesxvalesaempleados' AND [COLUMN_NAME] = 'esd_enviadoanube' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "    EXEC sp_rename 'dbo.cortesxvalesaempleados.esd_enviadoanube', 'esd_enviado', 'COLUMN'; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            SQLlocal = SQLlocal + ClassC.FinSql("5-04122023v63");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Renames esd_enviadoanube to esd_enviado in cortesxenvases.
        /// </summary>
        public bool GuardarSql5_04122023v64()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            SQLlocal = SQLlocal + "    WHERE [TABLE_NAME] = 'cortesxenvases' AND [COLUMN_NAME] = 'esd_enviadoanube' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "    EXEC sp_rename 'dbo.cortesxenvases.esd_enviadoanube', 'esd_enviado', 'COLUMN'; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            SQLlocal = SQLlocal + ClassC.FinSql("5-04122023v64");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Renames acre_enviadoanube to acre_enviado in cortesxabonosacredito.
        /// </summary>
        public bool GuardarSql5_04122023v65()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            SQLlocal = SQLlocal + "    WHERE [TABLE_NAME] = 'cortesxabonosacredito' AND [COLUMN_NAME] = 'acre_enviadoanube' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "    EXEC sp_rename 'dbo.cortesxabonosacredito.acre_enviadoanube', 'acre_enviado', 'COLUMN'; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            SQLlocal = SQLlocal + ClassC.FinSql("5-04122023v65");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Renames aapa_enviadoanube to aapa_enviado in cortesxabonosapartado.
        /// </summary>
        public bool GuardarSql5_04122023v66()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            SQLlocal = SQLlocal + "    WHERE [TABLE_NAME] = 'cortesxabonosapartado' AND [COLUMN_NAME] = 'aapa_enviadoanube' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "    EXEC sp_rename 'dbo.cortesxabonosapartado.aapa_enviadoanube', 'aapa_enviado', 'COLUMN'; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            SQLlocal = SQLlocal + ClassC.FinSql("5-04122023v66");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Renames adom_enviadoanube to adom_enviado in cortesxabonosdomicilio.
        /// </summary>
        public bool GuardarSql5_04122023v67()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            SQLlocal = SQLlocal + "    WHERE [TABLE_NAME] = 'cortesxabonosdomicilio' AND [COLUMN_NAME] = 'adom_enviadoanube' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "    EXEC sp_rename 'dbo.cortesxabonosdomicilio.adom_enviadoanube', 'adom_enviado', 'COLUMN'; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            SQLlocal = SQLlocal + ClassC.FinSql("5-04122023v67");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Renames acfd_enviadoanube to acfd_enviado in cortesxabonosfacturas. The tag it passes to
        /// FinSql has no v suffix, matching this method's name.
        /// </summary>
        public bool GuardarSql5_06122023()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            SQLlocal = SQLlocal + "    WHERE [TABLE_NAME] = 'cortesxabonosfacturas' AND [COLUMN_NAME] = 'acfd_enviadoanube' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "    EXEC sp_rename 'dbo.cortesxabonosfacturas.acfd_enviadoanube', 'acfd_enviado', 'COLUMN'; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            SQLlocal = SQLlocal + ClassC.FinSql("5-06122023");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Performs several table replacements in one procedure. It removes the cfdisdetraslado
        /// family, drops and recreates cfdistraslados and cfdistrasladosdetalle, drops
        /// sucursalescartaporte and articulosgrupos without replacing them, and drops and recreates
        /// articuloscodigos, articuloscombosgrupo and articuloscombosreceta empty.
        /// </summary>
        public bool GuardarSql5_31122023()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT TOP 1 1 ";
            SQLlocal = SQLlocal + "    FROM INFORMATION_SCHEMA.TABLES ";
            SQLlocal = SQLlocal + "    WHERE[TABLE_NAME] = 'cfdisdetraslado' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            // Only the existence of cfdisdetraslado is tested, so the two related tables dropped
            // next must also exist whenever that one does.
            SQLlocal = SQLlocal + "DROP TABLE cfdisdetraslado; ";
            SQLlocal = SQLlocal + "DROP TABLE cfdisdetrasladodetalle; ";
            SQLlocal = SQLlocal + "DROP TABLE cfdisdetrasladopedimentos; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;

            // Each table below gets its own IF EXISTS drop followed by an unconditional CREATE, so
            // every recreated table starts out empty after this step.
            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT TOP 1 1 ";
            SQLlocal = SQLlocal + "    FROM INFORMATION_SCHEMA.TABLES ";
            SQLlocal = SQLlocal + "    WHERE[TABLE_NAME] = 'cfdistraslados' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "    DROP TABLE cfdistraslados; ";
            // This END has no trailing space, so the newline is what keeps it from running into
            // the CREATE TABLE keyword that follows.
            SQLlocal = SQLlocal + "END" + System.Environment.NewLine;
            SQLlocal = SQLlocal + "CREATE TABLE cfdistraslados" + System.Environment.NewLine;
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    cfd_idlocal INT, ";
            SQLlocal = SQLlocal + "    cfd_idsucursal INT, ";
            SQLlocal = SQLlocal + "    cfd_idterminal INT, ";
            SQLlocal = SQLlocal + "    cfd_serie NVARCHAR(100), ";
            SQLlocal = SQLlocal + "    cfd_folio NVARCHAR(100), ";
            SQLlocal = SQLlocal + "    cfd_version NVARCHAR(10), ";
            SQLlocal = SQLlocal + "    cfd_tipofactura NVARCHAR(30), ";
            SQLlocal = SQLlocal + "    cfd_idcliente INT, ";
            SQLlocal = SQLlocal + "    cfd_razonsocialcliente NVARCHAR(300), ";
            SQLlocal = SQLlocal + "    cfd_rfccliente NVARCHAR(20), ";
            SQLlocal = SQLlocal + "    cfd_idmotivocancelacion INT, ";
            SQLlocal = SQLlocal + "    cfd_motivocancelacion NVARCHAR(300), ";
            SQLlocal = SQLlocal + "    cfd_fechacancelacion NVARCHAR(50), ";
            SQLlocal = SQLlocal + "    cfd_cancelable NVARCHAR(300), ";
            SQLlocal = SQLlocal + "    cfd_statusprocesocancelacion NVARCHAR(300), ";
            // Both of these columns use DATETIME, while the cancellation date above is stored as
            // NVARCHAR(50) text.
            SQLlocal = SQLlocal + "    cfd_fechaprocesocancelacion DATETIME, ";
            SQLlocal = SQLlocal + "    cfd_uuidnumero NVARCHAR(100), ";
            SQLlocal = SQLlocal + "    cfd_fechaemision DATETIME, ";
            SQLlocal = SQLlocal + "    cfd_comentarios NVARCHAR(MAX), ";
            SQLlocal = SQLlocal + "    cfd_idusuario INT, ";
            SQLlocal = SQLlocal + "    cfd_enviadoxemail TINYINT, ";
            SQLlocal = SQLlocal + "    cfd_subido TINYINT, ";
            SQLlocal = SQLlocal + "    cfd_status TINYINT ";
            SQLlocal = SQLlocal + ");" + System.Environment.NewLine;
            // Two separate indexes are created: one on the local id, branch and terminal triple,
            // and one on the emission date alone for date-range lookups.
            SQLlocal = SQLlocal + "CREATE NONCLUSTERED INDEX cfd_idlocal ON cfdistraslados(cfd_idlocal, cfd_idsucursal, cfd_idterminal);" + System.Environment.NewLine;
            SQLlocal = SQLlocal + "CREATE NONCLUSTERED INDEX cfd_fechaemision ON cfdistraslados(cfd_fechaemision);" + System.Environment.NewLine;

            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT TOP 1 1 ";
            SQLlocal = SQLlocal + "    FROM INFORMATION_SCHEMA.TABLES ";
            SQLlocal = SQLlocal + "    WHERE[TABLE_NAME] = 'cfdistrasladosdetalle' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "    DROP TABLE cfdistrasladosdetalle; ";
            SQLlocal = SQLlocal + "END" + System.Environment.NewLine;
            // The detail table is linked to cfdistraslados only through the matching idlocal,
            // branch and terminal columns; no foreign key is declared.
            SQLlocal = SQLlocal + "CREATE TABLE cfdistrasladosdetalle" + System.Environment.NewLine;
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    det_idlocal INT, ";
            SQLlocal = SQLlocal + "    det_idsucursal INT, ";
            SQLlocal = SQLlocal + "    det_idterminal INT, ";
            SQLlocal = SQLlocal + "    det_cantidad NVARCHAR(15), ";
            SQLlocal = SQLlocal + "    det_cantidad2 NVARCHAR(15), ";
            SQLlocal = SQLlocal + "    det_descripcion NVARCHAR(MAX), ";
            SQLlocal = SQLlocal + "    det_um NVARCHAR(100), ";
            SQLlocal = SQLlocal + "    det_um2 NVARCHAR(50), ";
            SQLlocal = SQLlocal + "    det_idarticulo INT, ";
            SQLlocal = SQLlocal + "    det_idtemp INT, ";
            SQLlocal = SQLlocal + "    det_posicion INT ";
            SQLlocal = SQLlocal + ");" + System.Environment.NewLine;
            // The index name matches the leading column name; SQL Server index names only need to
            // be unique within their table.
            SQLlocal = SQLlocal + "CREATE NONCLUSTERED INDEX det_idlocal ON cfdistrasladosdetalle(det_idlocal, det_idsucursal, det_idterminal);" + System.Environment.NewLine;

            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT TOP 1 1 ";
            SQLlocal = SQLlocal + "    FROM INFORMATION_SCHEMA.TABLES ";
            SQLlocal = SQLlocal + "    WHERE[TABLE_NAME] = 'sucursalescartaporte' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            // sucursalescartaporte is dropped here and not recreated anywhere in this method.
            SQLlocal = SQLlocal + "DROP TABLE sucursalescartaporte; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;

            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT TOP 1 1 ";
            SQLlocal = SQLlocal + "    FROM INFORMATION_SCHEMA.TABLES ";
            SQLlocal = SQLlocal + "    WHERE[TABLE_NAME] = 'articuloscodigos' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "DROP TABLE articuloscodigos; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            // articuloscodigos is rebuilt as a plain list of article id and code pairs with no
            // uniqueness constraint, so one article can have several codes and duplicate pairs are
            // accepted.
            SQLlocal = SQLlocal + "CREATE TABLE articuloscodigos ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    artc_idarticulo INT, ";
            SQLlocal = SQLlocal + "    artc_codigo NVARCHAR(30) ";
            SQLlocal = SQLlocal + "); ";
            SQLlocal = SQLlocal + "CREATE NONCLUSTERED INDEX artc_idarticulo ON articuloscodigos(artc_idarticulo); " + System.Environment.NewLine;

            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT TOP 1 1 ";
            SQLlocal = SQLlocal + "    FROM INFORMATION_SCHEMA.TABLES ";
            SQLlocal = SQLlocal + "    WHERE[TABLE_NAME] = 'articulosgrupos' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            // articulosgrupos is dropped and, like sucursalescartaporte, not recreated in this
            // method.
            SQLlocal = SQLlocal + "DROP TABLE articulosgrupos; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;

            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT TOP 1 1 ";
            SQLlocal = SQLlocal + "    FROM INFORMATION_SCHEMA.TABLES ";
            SQLlocal = SQLlocal + "    WHERE[TABLE_NAME] = 'articuloscombosgrupo' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "DROP TABLE articuloscombosgrupo; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            // articuloscombosgrupo and articuloscombosreceta are created with identical columns;
            // quantities are NVARCHAR(14) text.
            SQLlocal = SQLlocal + "CREATE TABLE articuloscombosgrupo ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    com_idartpadre INT, ";
            SQLlocal = SQLlocal + "    com_idarticulo INT, ";
            SQLlocal = SQLlocal + "    com_cantidad NVARCHAR(14) ";
            SQLlocal = SQLlocal + "); ";
            // Both combo tables get an index named com_idartpadre. This is allowed because the
            // name only has to be unique per table.
            SQLlocal = SQLlocal + "CREATE NONCLUSTERED INDEX com_idartpadre ON articuloscombosgrupo(com_idartpadre); " + System.Environment.NewLine;

            SQLlocal = SQLlocal + "IF EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT TOP 1 1 ";
            SQLlocal = SQLlocal + "    FROM INFORMATION_SCHEMA.TABLES ";
            SQLlocal = SQLlocal + "    WHERE[TABLE_NAME] = 'articuloscombosreceta' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            SQLlocal = SQLlocal + "DROP TABLE articuloscombosreceta; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "CREATE TABLE articuloscombosreceta ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    com_idartpadre INT, ";
            SQLlocal = SQLlocal + "    com_idarticulo INT, ";
            SQLlocal = SQLlocal + "    com_cantidad NVARCHAR(14) ";
            SQLlocal = SQLlocal + "); ";
            SQLlocal = SQLlocal + "CREATE NONCLUSTERED INDEX com_idartpadre ON articuloscombosreceta(com_idartpadre); " + System.Environment.NewLine;

            // All of the drops and creates above go into one procedure body, so LlamarSpLocal runs
            // them together in a single call.
            SQLlocal = SQLlocal + ClassC.FinSql("5-31122023");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Reshapes zzarticulos and cortes in one step. It adds four NVARCHAR catalogue columns,
        /// drops the old id-based ones, and turns art_idclavesat into the text column
        /// art_catclaveprodserv. It then renames five cortes amount columns with an m1 suffix and
        /// drops nine cortes columns.
        /// </summary>
        public bool GuardarSql6_09012024()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            // Only art_catmatpeligroso is checked, so the other three columns are assumed to be
            // missing or present together with it.
            SQLlocal = SQLlocal + "IF NOT EXISTS ";
            SQLlocal = SQLlocal + "( ";
            SQLlocal = SQLlocal + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
            SQLlocal = SQLlocal + "    WHERE [TABLE_NAME] = 'zzarticulos' AND [COLUMN_NAME] = 'art_catmatpeligroso' ";
            SQLlocal = SQLlocal + ") ";
            SQLlocal = SQLlocal + "BEGIN ";
            // Each new column is filled with an empty string in existing rows because of WITH
            // VALUES; no values are copied over from the id columns dropped below.
            SQLlocal = SQLlocal + "    ALTER TABLE zzarticulos ADD art_catmatpeligroso NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
            SQLlocal = SQLlocal + "    ALTER TABLE zzarticulos ADD art_catembalaje NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
            SQLlocal = SQLlocal + "    ALTER TABLE zzarticulos ADD art_cattipomateria NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
            SQLlocal = SQLlocal + "    ALTER TABLE zzarticulos ADD art_catfraccionarancelaria NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
            SQLlocal = SQLlocal + "END " + System.Environment.NewLine;
            // DROP COLUMN IF EXISTS makes each of these lines safe to repeat without its own
            // INFORMATION_SCHEMA check.
            SQLlocal = SQLlocal + "ALTER TABLE zzarticulos DROP COLUMN IF EXISTS art_idcatmatpeligroso; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "ALTER TABLE zzarticulos DROP COLUMN IF EXISTS art_idcatembalaje; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "ALTER TABLE zzarticulos DROP COLUMN IF EXISTS art_idcattipomateria; " + System.Environment.NewLine;
            // The index on art_idclavesat has to be removed first, because SQL Server rejects
            // ALTER COLUMN on a column that an index depends on.
            SQLlocal = SQLlocal + "DROP INDEX IF EXISTS art_idclavesat ON zzarticulos; " + System.Environment.NewLine;
            // This rename has no existence check, so art_idclavesat must still exist under that
            // name when the procedure runs.
            SQLlocal = SQLlocal + "EXEC sp_rename 'dbo.zzarticulos.art_idclavesat', 'art_catclaveprodserv', 'COLUMN'; " + System.Environment.NewLine;
            // Changing the type to NVARCHAR(30) turns stored numbers into their text form, for
            // example 25 becomes '25'. This is why GuardarSql6_09012024v1 compares against '0' and
            // GuardarSql6_09012024v2 converts the values back with Convert.ToInt32.
            SQLlocal = SQLlocal + "ALTER TABLE zzarticulos ALTER COLUMN art_catclaveprodserv NVARCHAR(30) NULL; " + System.Environment.NewLine;
            // art_matpeligroso is widened to NVARCHAR(30), which lets GuardarSql6_09012024v3 store
            // the text 'No' in it.
            SQLlocal = SQLlocal + "ALTER TABLE zzarticulos ALTER COLUMN art_matpeligroso NVARCHAR(30) NULL; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "ALTER TABLE zzarticulos DROP COLUMN IF EXISTS art_consecutivofecha; " + System.Environment.NewLine;

            // These five renames have no guards, so each old cortes column must still carry its
            // original name when the procedure runs.
            SQLlocal = SQLlocal + "EXEC sp_rename 'dbo.cortes.cor_costo', 'cor_costom1', 'COLUMN'; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "EXEC sp_rename 'dbo.cortes.cor_importeunitario', 'cor_importeunitariom1', 'COLUMN'; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "EXEC sp_rename 'dbo.cortes.cor_descuento', 'cor_descuentom1', 'COLUMN'; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "EXEC sp_rename 'dbo.cortes.cor_descuentoimporte', 'cor_descuentoimportem1', 'COLUMN'; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "EXEC sp_rename 'dbo.cortes.cor_importe', 'cor_importem1', 'COLUMN'; " + System.Environment.NewLine;
            // The cortes columns dropped from here on are each guarded by IF EXISTS, unlike the
            // renames above.
            SQLlocal = SQLlocal + "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_costodescuento; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_ganancia; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_idtasa; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_tasa; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_tasanombre; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_tasaimporte; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_idproveedor; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_nombreproveedor; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "ALTER TABLE cortes DROP COLUMN IF EXISTS cor_idticketcancelado; " + System.Environment.NewLine;

            // The zzarticulos and cortes changes share one procedure and a single FinSql tag.
            SQLlocal = SQLlocal + ClassC.FinSql("6-09012024");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Replaces zero placeholders in zzarticulos with 1 for the product-service key, currency
        /// and brand columns.
        /// </summary>
        public bool GuardarSql6_09012024v1()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            // The key column is compared as the string '0' because it became NVARCHAR(30) in
            // GuardarSql6_09012024; moneda and marca are compared as numbers.
            SQLlocal = SQLlocal + "UPDATE zzarticulos SET art_catclaveprodserv = '1' WHERE art_catclaveprodserv = '0'; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "UPDATE zzarticulos SET art_idmoneda = 1 WHERE art_idmoneda = 0; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + "UPDATE zzarticulos SET art_idmarca = 1 WHERE art_idmarca = 0; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + ClassC.FinSql("6-09012024v1");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Generates one UPDATE per distinct art_catclaveprodserv value, replacing each id with the
        /// cat_clave found for it in zzcat33claveprodserv. The lookups run in C# while the text is
        /// being built, so the statements reflect the data at that moment. Every stored value must
        /// convert to an int for Convert.ToInt32 to succeed.
        /// </summary>
        public bool GuardarSql6_09012024v2()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            // DISTINCT keeps one lookup and one UPDATE per id, however many articles share it; ASC
            // fixes the order in which the statements are written.
            string SQL = "SELECT DISTINCT art_catclaveprodserv FROM zzarticulos ORDER BY art_catclaveprodserv ASC";
            // This read goes straight through LeerTablaLocal and is not part of the upsql body.
            DataTable Tabla = ClassC.LeerTablaLocal(SQL);
            // With no rows the loop adds nothing, and the procedure contains only the InicioSql
            // and FinSql parts.
            foreach (DataRow Fila in Tabla.Rows)
            {
                // A value such as '25' becomes 25 here, which is then used in both the lookup and
                // the WHERE clause.
                int art_catclaveprodserv = Convert.ToInt32(Fila["art_catclaveprodserv"]);
                // The id is concatenated as an int produced by Convert.ToInt32, so only digits and
                // a sign can reach this query text.
                SQL = "SELECT cat_clave FROM zzcat33claveprodserv WHERE cat_id = " + Convert.ToString(art_catclaveprodserv);
                string cat_clave = ClassC.LeerStringLocal(SQL, false);
                // A null lookup result is written as an empty string, and single quotes are
                // doubled so that a value like O'X becomes 'O''X' inside the literal. For id 25,
                // the line reads UPDATE ... SET art_catclaveprodserv = '<clave>' WHERE
                // art_catclaveprodserv = '25'.
                SQLlocal = SQLlocal + "UPDATE zzarticulos SET art_catclaveprodserv = '" + (cat_clave ?? string.Empty).Replace("'", "''") + "' WHERE art_catclaveprodserv = '" + Convert.ToString(art_catclaveprodserv) + "'; " + System.Environment.NewLine;
            }
            // The collected UPDATE lines run in the order they were appended once LlamarSpLocal
            // executes upsql.
            SQLlocal = SQLlocal + ClassC.FinSql("6-09012024v2");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }

        /// <summary>
        /// Sets art_matpeligroso to 'No' for every article, with no WHERE clause.
        /// </summary>
        public bool GuardarSql6_09012024v3()
        {
            string SQLlocal = string.Empty;
            bool Res;

            Res = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;"); if (Res == false) return false;
            SQLlocal = ClassC.InicioSql("upsql");
            // Any value already in art_matpeligroso is overwritten, and each rerun resets all rows
            // to 'No' again.
            SQLlocal = SQLlocal + "UPDATE zzarticulos SET art_matpeligroso = 'No'; " + System.Environment.NewLine;
            SQLlocal = SQLlocal + ClassC.FinSql("6-09012024v3");
            Res = ClassC.GuardarSpLocal(SQLlocal);
            if (Res == false) return false;
            Res = ClassC.LlamarSpLocal("upsql");
            return Res;
        }
    }
}
