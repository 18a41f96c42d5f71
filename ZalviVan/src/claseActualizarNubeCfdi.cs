/*
 * Builds and runs one-off database procedures, with one method per tag for each of two targets.
 * Sql methods write T-SQL text saved as a procedure named upsql, and My methods write MySQL-style
 * text saved as upmy. Every method builds its text the same way: the InicioSql or InicioMy output,
 * then an optional body of ALTER TABLE statements, then the FinSql or FinMy output for the tag. It
 * hands that text to the shared ClassC to save and, only if saving returned true, to call. Sql
 * methods first send a DROP PROCEDURE IF EXISTS for upsql and stop at once if that returns false.
 * Only the 4-08032022 pair has a body, which adds five binary columns to cfdisglobal.
 */
using System;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public partial class claseActualizarNubeCfdi
    {
        /// <summary>
        /// One claseConexion is created with each instance, and every method here drops, saves and
        /// calls through it. Whatever state it keeps is therefore shared by all calls made on one
        /// claseActualizarNubeCfdi object.
        /// </summary>
        claseConexion ClassC = new claseConexion();

        /// <summary>
        /// Empty on purpose: the only setup is the ClassC field initializer, which the language
        /// runs before this body.
        /// </summary>
        public claseActualizarNubeCfdi() { }

        /// <summary>
        /// Every Sql method uses this chain: drop upsql, build the text, save it, then call it.
        /// Each step runs only if the one before returned true. If the drop returns false, the
        /// method returns false and InicioSql is never invoked. If the save returns false,
        /// LlamarSpNubeCfdi is skipped and false is returned.
        /// </summary>
        public bool GuardarSql4_15022022()
        {
            // The drop runs before anything is built so that the name upsql is free when the new
            // text is saved under it. IF EXISTS keeps this statement valid whether or not an
            // earlier run left the procedure in place.
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                // InicioSql supplies the leading part of the text for the name upsql. Anything
                // appended between here and FinSql becomes the body. Nothing is appended here, so
                // the stored text is just the two generated parts joined together.
                String sqlsp = ClassC.InicioSql("upsql");
                // The tag given to FinSql matches the method name with the underscore changed to a
                // hyphen: GuardarSql4_15022022 passes "4-15022022". Keeping that pairing lets a
                // reader go from a method to its tag and back.
                sqlsp += ClassC.FinSql("4-15022022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                // rs is reused at every step, so the returned value comes from the last step
                // attempted. It is true only when the drop, the save and the call all returned
                // true.
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        /// <summary>
        /// My counterpart for the same tag. No drop call comes before the save here, so the result
        /// depends only on GuardarSpNubeCfdiMy and, if that returned true, LlamarSpNubeCfdiMy.
        /// </summary>
        public bool GuardarMy4_15022022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-15022022");
            // The My methods go through the My-named ClassC methods, not the ones the Sql methods
            // use. Neither method of a pair reads the other's result, so either one can succeed
            // while the other fails.
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            // The call runs only when the save returned true, so a failed save never leads to
            // calling upmy.
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Same four-step chain as GuardarSql4_15022022, with tag 4-22022022 and an empty body.
        /// Nothing but ClassC is shared between methods, so a change to the chain has to be
        /// repeated in every Sql method by hand.
        /// </summary>
        public bool GuardarSql4_22022022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                // The tag text passed to FinSql is the only difference from the previous Sql
                // method.
                sqlsp += ClassC.FinSql("4-22022022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        /// <summary>
        /// Built exactly like GuardarMy4_15022022 except for the tag 4-22022022 given to FinMy.
        /// </summary>
        public bool GuardarMy4_22022022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-22022022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Calling a method twice repeats the drop, save and call. Nothing in this class records
        /// that a tag has already been applied.
        /// </summary>
        public bool GuardarSql4_23022022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-23022022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        /// <summary>
        /// My chain for tag 4-23022022. Like every My method it saves under upmy, so all My methods
        /// share one procedure name and differ only in the tag text.
        /// </summary>
        public bool GuardarMy4_23022022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-23022022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// This is the only Sql method with a body. It holds five guarded column additions and one
        /// column drop on cfdisglobal, placed between the InicioSql and FinSql parts so they become
        /// part of the text saved as upsql. Nothing touches the table until LlamarSpNubeCfdi calls
        /// that procedure.
        /// </summary>
        public bool GuardarSql4_08032022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                // Each guard queries INFORMATION_SCHEMA.COLUMNS for the column and adds it only
                // when no row comes back. Calling the procedure a second time therefore leaves
                // columns that already exist, and their data, as they are.
                sqlsp += "IF NOT EXISTS ";
                sqlsp += "( ";
                sqlsp += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The column name in this WHERE clause must match the ALTER in the same block
                // exactly. Otherwise the guard checks one name and adds another, and a later call
                // fails trying to add a column that is already there.
                sqlsp += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_doc80pdf' ";
                sqlsp += ") ";
                sqlsp += "BEGIN ";
                // Declaring the column NULL lets it be added to a table that already has rows.
                // Those rows take NULL in the new column, so no default value is needed.
                sqlsp += "    ALTER TABLE cfdisglobal ADD cfd_doc80pdf VARBINARY(MAX) NULL; ";
                sqlsp += "END ";
                // Every fragment ends with a space because the pieces are joined with nothing
                // between them. Without it, "END " followed by "IF NOT EXISTS " would become ENDIF
                // NOT EXISTS and the text would not parse.
                sqlsp += "IF NOT EXISTS ";
                sqlsp += "( ";
                sqlsp += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sqlsp += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_doc58pdf' ";
                sqlsp += ") ";
                sqlsp += "BEGIN ";
                sqlsp += "    ALTER TABLE cfdisglobal ADD cfd_doc58pdf VARBINARY(MAX) NULL; ";
                sqlsp += "END ";
                // Third of five guards built the same way. Adding another column means copying a
                // whole IF NOT EXISTS … BEGIN … END group and changing the name in both places.
                sqlsp += "IF NOT EXISTS ";
                sqlsp += "( ";
                sqlsp += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sqlsp += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_docresumenpdf' ";
                sqlsp += ") ";
                sqlsp += "BEGIN ";
                sqlsp += "    ALTER TABLE cfdisglobal ADD cfd_docresumenpdf VARBINARY(MAX) NULL; ";
                sqlsp += "END ";
                sqlsp += "IF NOT EXISTS ";
                sqlsp += "( ";
                sqlsp += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sqlsp += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_docresumen80pdf' ";
                sqlsp += ") ";
                sqlsp += "BEGIN ";
                sqlsp += "    ALTER TABLE cfdisglobal ADD cfd_docresumen80pdf VARBINARY(MAX) NULL; ";
                sqlsp += "END ";
                // Fifth guard, for cfd_docresumen58pdf, the last of the five columns this body
                // adds.
                sqlsp += "IF NOT EXISTS ";
                sqlsp += "( ";
                sqlsp += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sqlsp += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_docresumen58pdf' ";
                sqlsp += ") ";
                sqlsp += "BEGIN ";
                sqlsp += "    ALTER TABLE cfdisglobal ADD cfd_docresumen58pdf VARBINARY(MAX) NULL; ";
                sqlsp += "END ";
                // The only removal in the body. It uses DROP COLUMN IF EXISTS rather than a
                // catalog query, so it does nothing when cfd_docresumenxml is already gone. The My
                // method for this tag removes no column.
                sqlsp += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_docresumenxml; ";
                // FinSql is appended after the body, so the body sits in the same place that the
                // empty methods leave blank between the two generated parts.
                sqlsp += ClassC.FinSql("4-08032022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        /// <summary>
        /// MySQL-side version of the same five columns, typed LONGBLOB instead of VARBINARY(MAX).
        /// No catalog query is built because each statement carries IF NOT EXISTS itself.
        /// </summary>
        public bool GuardarMy4_08032022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            // The AFTER clauses place the columns in a chain: cfd_doc80pdf after cfd_docpdf,
            // cfd_doc58pdf after cfd_doc80pdf, and so on up to cfd_docresumen58pdf. Each line
            // names the column added by the line before it. On a table that lacks them, moving a
            // line up would point AFTER at a column that does not exist yet.
            sqlsp += "ALTER TABLE cfdisglobal ADD COLUMN IF NOT EXISTS cfd_doc80pdf LONGBLOB AFTER cfd_docpdf; ";
            sqlsp += "ALTER TABLE cfdisglobal ADD COLUMN IF NOT EXISTS cfd_doc58pdf LONGBLOB AFTER cfd_doc80pdf; ";
            sqlsp += "ALTER TABLE cfdisglobal ADD COLUMN IF NOT EXISTS cfd_docresumenpdf LONGBLOB AFTER cfd_doc58pdf; ";
            sqlsp += "ALTER TABLE cfdisglobal ADD COLUMN IF NOT EXISTS cfd_docresumen80pdf LONGBLOB AFTER cfd_docresumenpdf; ";
            sqlsp += "ALTER TABLE cfdisglobal ADD COLUMN IF NOT EXISTS cfd_docresumen58pdf LONGBLOB AFTER cfd_docresumen80pdf; ";
            // Same tag as GuardarSql4_08032022, so both targets are stamped alike for this pair of
            // changes.
            sqlsp += ClassC.FinMy("4-08032022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Back to an empty body. From here to the end of the class no method appends statements of
        /// its own, so the saved text comes entirely from the two ClassC-generated parts.
        /// </summary>
        public bool GuardarSql4_30032022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-30032022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        /// <summary>
        /// My chain for tag 4-30032022: build, save through GuardarSpNubeCfdiMy, then call upmy
        /// only if the save returned true.
        /// </summary>
        public bool GuardarMy4_30032022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-30032022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// sqlsp is declared inside the if block, so when the drop returns false no text is built
        /// at all and the method returns that false.
        /// </summary>
        public bool GuardarSql4_05042022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-05042022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        /// <summary>
        /// My chain for tag 4-05042022. It returns the save's false without calling, or else
        /// whatever the call returns.
        /// </summary>
        public bool GuardarMy4_05042022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-05042022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 4-11042022. The drop text is always the same literal, so upsql is the
        /// only name this class ever drops.
        /// </summary>
        public bool GuardarSql4_11042022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-11042022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy4_11042022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-11042022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// No method checks which tag was applied before it, and each runs its chain regardless.
        /// Which methods to call, and in what order, is left to the caller.
        /// </summary>
        public bool GuardarSql4_18042022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-18042022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy4_18042022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-18042022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// No try/catch surrounds the chain, so an exception raised inside a ClassC call reaches
        /// the caller directly instead of being turned into false.
        /// </summary>
        public bool GuardarSql4_20042022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-20042022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy4_20042022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-20042022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 4-26042022. A false return only means that some step reported false,
        /// not which one. Finding the failing step means checking the drop, save and call in that
        /// order.
        /// </summary>
        public bool GuardarSql4_26042022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-26042022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy4_26042022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-26042022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 4-13062022, with the body left empty between InicioSql and FinSql.
        /// </summary>
        public bool GuardarSql4_13062022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-13062022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        /// <summary>
        /// My chain for tag 4-13062022. As in every My method, the save comes first and its result
        /// alone decides whether the call runs.
        /// </summary>
        public bool GuardarMy4_13062022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-13062022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 4-30062022. The statements on its three lines before FinSql match the
        /// previous Sql methods word for word.
        /// </summary>
        public bool GuardarSql4_30062022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-30062022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy4_30062022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-30062022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 4-15072022. The next method uses tag 4-16072022, and the two differ
        /// only in that string.
        /// </summary>
        public bool GuardarSql4_15072022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-15072022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy4_15072022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-15072022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 4-16072022. The drop result decides whether anything else runs.
        /// </summary>
        public bool GuardarSql4_16072022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-16072022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy4_16072022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-16072022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 4-21082022. To give it a body, insert sqlsp += lines after InicioSql
        /// and before FinSql, each ending in a space, as in GuardarSql4_08032022.
        /// </summary>
        public bool GuardarSql4_21082022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-21082022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy4_21082022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-21082022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 4-29082022. No statements are appended, so calling upsql runs only
        /// what the two generated parts contain.
        /// </summary>
        public bool GuardarSql4_29082022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-29082022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy4_29082022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-29082022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 4-01092022. The three ClassC calls after the drop run strictly in
        /// order because each one depends on rs from the one before.
        /// </summary>
        public bool GuardarSql4_01092022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-01092022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy4_01092022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-01092022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 4-07112022.
        /// </summary>
        public bool GuardarSql4_07112022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-07112022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy4_07112022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-07112022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 4-08112022. Same structure as GuardarSql4_07112022; only the tag
        /// differs.
        /// </summary>
        public bool GuardarSql4_08112022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-08112022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy4_08112022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-08112022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 4-05122022.
        /// </summary>
        public bool GuardarSql4_05122022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-05122022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy4_05122022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-05122022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 4-09122022, with an empty body.
        /// </summary>
        public bool GuardarSql4_09122022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-09122022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy4_09122022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-09122022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 4-16122022, with an empty body.
        /// </summary>
        public bool GuardarSql4_16122022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-16122022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy4_16122022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-16122022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 4-25122022. The drop, save and call target the same name upsql as
        /// every other Sql method.
        /// </summary>
        public bool GuardarSql4_25122022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-25122022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy4_25122022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-25122022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 4-27122022, the last tag in this class that begins with 4.
        /// </summary>
        public bool GuardarSql4_27122022()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("4-27122022");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy4_27122022()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("4-27122022");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// First tag beginning with 5 instead of 4. The chain is unchanged and only the text passed
        /// to FinSql differs, so within this class that leading digit matters only as part of that
        /// string.
        /// </summary>
        public bool GuardarSql5_01012023()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("5-01012023");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        /// <summary>
        /// My chain for tag 5-01012023, matching the Sql method above.
        /// </summary>
        public bool GuardarMy5_01012023()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("5-01012023");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 5-12022023.
        /// </summary>
        public bool GuardarSql5_12022023()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("5-12022023");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy5_12022023()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("5-12022023");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 5-13022023. It returns false at the first step that reports false.
        /// </summary>
        public bool GuardarSql5_13022023()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("5-13022023");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy5_13022023()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("5-13022023");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 5-19022023.
        /// </summary>
        public bool GuardarSql5_19022023()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("5-19022023");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy5_19022023()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("5-19022023");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 5-13032023.
        /// </summary>
        public bool GuardarSql5_13032023()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("5-13032023");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy5_13032023()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("5-13032023");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 5-14032023.
        /// </summary>
        public bool GuardarSql5_14032023()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("5-14032023");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy5_14032023()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("5-14032023");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 5-17032023.
        /// </summary>
        public bool GuardarSql5_17032023()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("5-17032023");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy5_17032023()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("5-17032023");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 5-10042023.
        /// </summary>
        public bool GuardarSql5_10042023()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("5-10042023");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy5_10042023()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("5-10042023");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 5-30042023.
        /// </summary>
        public bool GuardarSql5_30042023()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("5-30042023");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy5_30042023()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("5-30042023");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 5-11052023.
        /// </summary>
        public bool GuardarSql5_11052023()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("5-11052023");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy5_11052023()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("5-11052023");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 5-04072023.
        /// </summary>
        public bool GuardarSql5_04072023()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("5-04072023");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        public bool GuardarMy5_04072023()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("5-04072023");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Sql chain for tag 5-05072023.
        /// </summary>
        public bool GuardarSql5_05072023()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("5-05072023");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }

        /// <summary>
        /// My chain for tag 5-05072023, the last My method in the class.
        /// </summary>
        public bool GuardarMy5_05072023()
        {
            String sqlsp = ClassC.InicioMy("upmy");
            sqlsp += ClassC.FinMy("5-05072023");
            bool rs = ClassC.GuardarSpNubeCfdiMy(sqlsp);
            if (rs) { rs = ClassC.LlamarSpNubeCfdiMy("upmy"); }
            return rs;
        }

        /// <summary>
        /// Last method in the class: the Sql form for tag 5-24072023, with the same drop, build,
        /// save and call sequence and an empty body.
        /// </summary>
        public bool GuardarSql5_24072023()
        {
            bool rs = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (rs)
            {
                String sqlsp = ClassC.InicioSql("upsql");
                sqlsp += ClassC.FinSql("5-24072023");
                rs = ClassC.GuardarSpNubeCfdi(sqlsp);
                if (rs) { rs = ClassC.LlamarSpNubeCfdi("upsql"); }
            }
            return rs;
        }
    }
}
