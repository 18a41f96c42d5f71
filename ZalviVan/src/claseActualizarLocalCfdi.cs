/*
 * Runs one database update step chosen by a tag string such as "7-01012025". ActualizarLocalCfdi
 * matches the tag to the GuardarSql method whose name carries the same digits, and an unmatched
 * tag returns false without touching ClassC. Each GuardarSql method follows the same three steps
 * through the single claseConexion held in ClassC. It drops any procedure named upsql, saves a new
 * upsql whose text is ClassC.InicioSql("upsql"), any statements of its own, and
 * ClassC.FinSql(tag), and then runs upsql. The chain stops at the first step that returns false.
 * Four methods place their own SQL between the two ClassC pieces; all the others send only what
 * those pieces return.
 */
using MySql.Data.MySqlClient;
using System;
using System.Linq;
using System.Text;
using ZalviVan;

namespace ZalviVan
{
    public class claseActualizarLocalCfdi
    {
        /// <summary>
        /// The one claseConexion instance used by every method, created when this object is built;
        /// all drop, save and call steps go through it, so two objects of this class each hold
        /// their own.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Has nothing to do: ClassC is already assigned by its field initializer before this body
        /// runs.
        /// </summary>
        public claseActualizarLocalCfdi()
        {

        }
        #region ActualizarSql
        /// <summary>
        /// Handles tag "4-15022022" and shows the pattern the other methods repeat: drop upsql,
        /// save a new upsql, run it. The result is true only when all three ClassC calls return
        /// true.
        /// </summary>
        public Boolean GuardarSql4_15022022()
        {
            // The DROP PROCEDURE IF EXISTS text removes any earlier procedure named upsql and does
            // not raise an error when none exists, so this step is not expected to fail just
            // because upsql is absent.
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            // Nothing after this point runs if the drop returned false; the method then returns
            // that false untouched.
            if (SqlGuardado)
            {
                // The name handed to InicioSql must stay "upsql" to match the dropped and called
                // names; otherwise the call would run a different procedure from the one just
                // saved.
                string sql = ClassC.InicioSql("upsql");
                // The tag passed to FinSql is the same literal as this method's case label in
                // ActualizarLocalCfdi; nothing comes between the two pieces, so the body is just
                // their concatenation.
                sql = sql + ClassC.FinSql("4-15022022");
                // SqlGuardado is overwritten with the save result, so a false here hides the
                // earlier true from the drop.
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    // Runs upsql only after a successful save; a false save skips this call and
                    // the method returns false.
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            // Returns the last step reached: the drop result when it failed, otherwise the save
            // result, otherwise the call result.
            return SqlGuardado;
        }

        /// <summary>
        /// Tag "4-22022022": same three steps with no statements of its own. If the drop returns
        /// true and the save returns false, LlamarSpLocalCfdi is never called and false comes back.
        /// </summary>
        public Boolean GuardarSql4_22022022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-22022022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-23022022". The value returned is exactly LlamarSpLocalCfdi's result whenever the
        /// drop and save succeed, so a caller cannot tell a failed setup from a failed run by the
        /// bool alone.
        /// </summary>
        public Boolean GuardarSql4_23022022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-23022022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-08032022" is one of the four methods that put their own SQL into upsql. It adds
        /// five nullable VARBINARY(MAX) columns to cfdisglobal, each only when
        /// INFORMATION_SCHEMA.COLUMNS shows it missing. It then drops cfd_docresumenxml when
        /// present, and finally appends FinSql's text for the tag.
        /// </summary>
        public Boolean GuardarSql4_08032022()
        {
            // The drop must come before the save so that the name upsql is free when the new body
            // with the column changes is stored.
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                // The schema statements below are appended after InicioSql's text and before
                // FinSql's, so they sit in the middle of the procedure body.
                string sql = ClassC.InicioSql("upsql");
                // Each column is wrapped in IF NOT EXISTS over INFORMATION_SCHEMA.COLUMNS filtered
                // by table and column name, so a second run skips ALTER TABLE ADD for columns that
                // already exist instead of trying to add them twice.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_doc80pdf' ";
                sql += ") ";
                sql += "BEGIN ";
                // NULL without a default means existing cfdisglobal rows get NULL in the new
                // column; VARBINARY(MAX) holds binary content of unbounded size.
                sql += "    ALTER TABLE cfdisglobal ADD cfd_doc80pdf VARBINARY(MAX) NULL; ";
                sql += "END ";
                // Second guarded block, same shape as the first, for cfd_doc58pdf; every block
                // needs its own check because the columns can be present or missing independently.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_doc58pdf' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE cfdisglobal ADD cfd_doc58pdf VARBINARY(MAX) NULL; ";
                sql += "END ";

                // Third guarded block for cfd_docresumenpdf; the check names the column in the
                // WHERE clause exactly as the ALTER adds it, and a mismatch between the two would
                // make the guard test the wrong column.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_docresumenpdf' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE cfdisglobal ADD cfd_docresumenpdf VARBINARY(MAX) NULL; ";
                sql += "END ";

                // Fourth guarded block, for cfd_docresumen80pdf.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_docresumen80pdf' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE cfdisglobal ADD cfd_docresumen80pdf VARBINARY(MAX) NULL; ";
                sql += "END ";

                // Fifth guarded block, for cfd_docresumen58pdf; after this, all five binary
                // columns are either added or left as they were.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_docresumen58pdf' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE cfdisglobal ADD cfd_docresumen58pdf VARBINARY(MAX) NULL; ";
                sql += "END ";

                // DROP COLUMN IF EXISTS removes cfd_docresumenxml only when present, so a repeat
                // run does not stop on a missing column; any data held in that column is lost when
                // it is dropped.
                sql += "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_docresumenxml; ";

                // FinSql's text is appended last, after all column changes, so whatever it
                // contributes runs after the schema changes when upsql is called.
                sql += ClassC.FinSql("4-08032022");
                // The whole body, schema statements included, is saved in one call; a false here
                // means upsql is not run and none of the column changes happen.
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    // Only this call applies the column additions and the drop, because the
                    // statements live inside upsql rather than being sent directly.
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-30032022": plain pattern joined with +. For pieces A from InicioSql and B from
        /// FinSql the saved body is exactly AB, with no space or newline added between them.
        /// </summary>
        public Boolean GuardarSql4_30032022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-30032022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-05042022"; calling the method a second time repeats all three steps, dropping the
        /// upsql saved by the first run before saving again.
        /// </summary>
        public Boolean GuardarSql4_05042022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-05042022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-11042022". Whatever upsql held from an earlier tag is dropped first, so
        /// procedures from earlier steps do not survive under the name upsql.
        /// </summary>
        public Boolean GuardarSql4_11042022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-11042022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-18042022": if BorrarSpLocalCfdi returns false, neither InicioSql nor FinSql is
        /// even called, since both sit inside the success branch.
        /// </summary>
        public Boolean GuardarSql4_18042022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-18042022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-20042022"; reached only from the matching case in ActualizarLocalCfdi unless a
        /// caller invokes it directly, since every GuardarSql method is public.
        /// </summary>
        public Boolean GuardarSql4_20042022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-20042022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-26042022": true means the drop, save and call all reported success; any single
        /// false is passed straight back.
        /// </summary>
        public Boolean GuardarSql4_26042022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-26042022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-13062022". The same procedure name appears three times, in the drop text, in
        /// InicioSql and in LlamarSpLocalCfdi, and all three must agree.
        /// </summary>
        public Boolean GuardarSql4_13062022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-13062022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-30062022"; the body holds nothing but the two ClassC pieces, so any change in
        /// behavior for this tag must be made in InicioSql or FinSql.
        /// </summary>
        public Boolean GuardarSql4_30062022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-30062022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-15072022": trace with drop true, save true, call false gives false even though
        /// upsql was saved; it stays saved until the next method drops it.
        /// </summary>
        public Boolean GuardarSql4_15072022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-15072022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-16072022"; identical in shape to the tag before it, differing only in the FinSql
        /// literal and its case label.
        /// </summary>
        public Boolean GuardarSql4_16072022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-16072022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-21082022": the save step receives the concatenated string; the call step names
        /// the procedure only and passes no arguments.
        /// </summary>
        public Boolean GuardarSql4_21082022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-21082022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-29082022"; SqlGuardado carries each step's result in turn, so its final value is
        /// the result of the last step that ran.
        /// </summary>
        public Boolean GuardarSql4_29082022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-29082022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-01092022". Because the drop always targets upsql, running two tags back to back
        /// leaves only the second tag's procedure in place.
        /// </summary>
        public Boolean GuardarSql4_01092022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-01092022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-07112022": no statements of its own, so the saved body for pieces A and B is AB.
        /// </summary>
        public Boolean GuardarSql4_07112022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-07112022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-08112022"; the nested ifs make the order strict: save never happens without a
        /// successful drop, and call never without a successful save.
        /// </summary>
        public Boolean GuardarSql4_08112022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-08112022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-05122022". The literal "4-05122022" appears both here and in the case label, and
        /// both must be changed together if the tag is renamed.
        /// </summary>
        public Boolean GuardarSql4_05122022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-05122022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-09122022": a false from BorrarSpLocalCfdi returns immediately from the outer if,
        /// with no ClassC piece built.
        /// </summary>
        public Boolean GuardarSql4_09122022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-09122022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-16122022"; same drop, save, call chain, with the result of whichever step ran
        /// last returned.
        /// </summary>
        public Boolean GuardarSql4_16122022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-16122022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-25122022". The method holds no state of its own; everything it touches goes
        /// through the shared ClassC field.
        /// </summary>
        public Boolean GuardarSql4_25122022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-25122022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "4-27122022", the last "4-" tag in this class; the following methods switch to the
        /// "5-" prefix but keep the identical flow.
        /// </summary>
        public Boolean GuardarSql4_27122022()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("4-27122022");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-01012023", the first "5-" tag; the prefix changes only the literal passed to
        /// FinSql and the case label, not the steps taken.
        /// </summary>
        public Boolean GuardarSql5_01012023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-01012023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-12022023": if GuardarSpLocalCfdi returns false the procedure is not run; upsql
        /// may then be absent, since the drop already succeeded.
        /// </summary>
        public Boolean GuardarSql5_12022023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-12022023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-13022023"; plain concatenation of the two ClassC pieces with no extra statements.
        /// </summary>
        public Boolean GuardarSql5_13022023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-13022023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-19022023". The return value is the only signal to the caller; nothing is thrown
        /// or logged here on a false step.
        /// </summary>
        public Boolean GuardarSql5_19022023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-19022023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-13032023": runs the three steps once per call, so repeated calls repeat the drop,
        /// save and run each time.
        /// </summary>
        public Boolean GuardarSql5_13032023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-13032023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-14032023"; the body for pieces A and B is AB, and the procedure is then called by
        /// the name "upsql".
        /// </summary>
        public Boolean GuardarSql5_14032023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-14032023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-17032023". The success path needs three true results in a row; the first false
        /// short-circuits the rest.
        /// </summary>
        public Boolean GuardarSql5_17032023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-17032023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-10042023"; no inline SQL, so the statements upsql runs for this tag are whatever
        /// InicioSql and FinSql produce.
        /// </summary>
        public Boolean GuardarSql5_10042023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-10042023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-30042023": trace drop false gives an immediate false with no save and no call,
        /// leaving any earlier upsql in place if the drop did not remove it.
        /// </summary>
        public Boolean GuardarSql5_30042023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-30042023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-11052023"; same shape as its neighbors, keyed by its own FinSql literal.
        /// </summary>
        public Boolean GuardarSql5_11052023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-11052023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-04072023". The drop statement is a fixed literal, the same in every method, and
        /// carries no tag.
        /// </summary>
        public Boolean GuardarSql5_04072023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-04072023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-05072023": the save receives the + joined string; an empty string from either
        /// piece would simply leave the other piece as the whole body.
        /// </summary>
        public Boolean GuardarSql5_05072023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-05072023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-24072023"; the call step runs only after the save reported true.
        /// </summary>
        public Boolean GuardarSql5_24072023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-24072023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-11082023". A true result reflects ClassC's own reports for each step; this method
        /// adds no checks of its own.
        /// </summary>
        public Boolean GuardarSql5_11082023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-11082023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-03092023": drop, then save InicioSql("upsql") + FinSql("5-03092023"), then call;
        /// the first false is returned.
        /// </summary>
        public Boolean GuardarSql5_03092023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-03092023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-19102023"; nothing between the two pieces, so the saved body is their plain
        /// concatenation.
        /// </summary>
        public Boolean GuardarSql5_19102023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-19102023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-23102023". The case label with the same literal in ActualizarLocalCfdi is the
        /// only dispatch path shown to this method.
        /// </summary>
        public Boolean GuardarSql5_23102023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-23102023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-30102023": SqlGuardado starts as the drop result and is replaced by each later
        /// step that runs.
        /// </summary>
        public Boolean GuardarSql5_30102023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-30102023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-05112023"; three steps, strict order, same procedure name throughout.
        /// </summary>
        public Boolean GuardarSql5_05112023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-05112023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }

        /// <summary>
        /// Tag "5-06112023". Running it after any other tag replaces that tag's upsql with this
        /// one's, because of the drop at the start.
        /// </summary>
        public Boolean GuardarSql5_06112023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-06112023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-12112023": with drop true, save true and call true, the method returns true; any
        /// other combination returns false.
        /// </summary>
        public Boolean GuardarSql5_12112023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-12112023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-19112023"; the last plain "5-" method before one that adds its own columns.
        /// </summary>
        public Boolean GuardarSql5_19112023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-19112023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-23112023" adds four NVARCHAR(20) columns to versatile inside upsql, each
        /// defaulting to the string '5-23112023', which is the same text as this method's tag. A
        /// single existence check on ver_appinventario guards all four ALTERs.
        /// </summary>
        public Boolean GuardarSql5_23112023()
        {
            // The drop clears the name so that the body with the versatile changes can be saved
            // under upsql.
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                // Only ver_appinventario is checked; if it exists the whole BEGIN block is
                // skipped, and the other three columns are added or skipped together with it.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'versatile' AND [COLUMN_NAME] = 'ver_appinventario' ";
                sql += ") ";
                sql += "BEGIN ";
                // DEFAULT with WITH VALUES fills existing rows of versatile with the default, so
                // every current row gets '5-23112023' in the new column instead of NULL.
                sql += "    ALTER TABLE versatile ADD ver_appinventario NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                // Added in the same block, so it is created only when ver_appinventario was
                // absent; its default is the same '5-23112023' string.
                sql += "    ALTER TABLE versatile ADD ver_apprestcomandero NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                // Third column of the block, same type, default and WITH VALUES behavior.
                sql += "    ALTER TABLE versatile ADD ver_appvendedores NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                // Fourth column of the block; together with the three above, all four share one
                // default text.
                sql += "    ALTER TABLE versatile ADD ver_appestetica NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                // The NewLine after END separates this block from whatever FinSql appends, unlike
                // the column blocks above, which end with a trailing space.
                sql += "END " + Environment.NewLine;
                // FinSql's text follows the versatile changes, so it runs after the columns exist
                // when upsql is called.
                sql += ClassC.FinSql("5-23112023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    // The four column additions take effect only here, when upsql is run; a failed
                    // save means versatile is not altered.
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }

        /// <summary>
        /// Tag "5-04122023": back to the plain pattern, two ClassC pieces joined with + and no
        /// inline statements.
        /// </summary>
        public Boolean GuardarSql5_04122023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-04122023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }

        /// <summary>
        /// Tag "5-06122023"; drop, save, call, stopping at the first false.
        /// </summary>
        public Boolean GuardarSql5_06122023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-06122023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "5-31122023", the last "5-" tag; the result is the call result whenever the drop and
        /// save succeed.
        /// </summary>
        public Boolean GuardarSql5_31122023()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("5-31122023");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-09012024", the first "6-" tag; the flow is unchanged and only the FinSql literal
        /// and the case label differ.
        /// </summary>
        public Boolean GuardarSql6_09012024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-09012024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-10012024": for pieces A and B the body saved is AB, then upsql is called by name.
        /// </summary>
        public Boolean GuardarSql6_10012024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-10012024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-01022024"; returns false at the first ClassC step that reports failure.
        /// </summary>
        public Boolean GuardarSql6_01022024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-01022024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-03022024". The three steps share nothing with other methods except ClassC and the
        /// name upsql.
        /// </summary>
        public Boolean GuardarSql6_03022024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-03022024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-12022024": a drop failure skips both building the body and the save.
        /// </summary>
        public Boolean GuardarSql6_12022024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-12022024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-25022024"; plain pattern with no statements of its own.
        /// </summary>
        public Boolean GuardarSql6_25022024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-25022024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-04032024". Calling it twice runs the whole sequence twice; nothing here records
        /// that the tag has already been applied.
        /// </summary>
        public Boolean GuardarSql6_04032024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-04032024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-07032024": returns exactly the value of the last ClassC call reached.
        /// </summary>
        public Boolean GuardarSql6_07032024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-07032024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-06042024"; its literal is also the value that GuardarSql6_02052024 writes into
        /// ver_apprestcomandero.
        /// </summary>
        public Boolean GuardarSql6_06042024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-06042024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-30042024": drop, save the two-piece body, call; the first false ends the method.
        /// </summary>
        public Boolean GuardarSql6_30042024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-30042024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-02052024" adds one UPDATE to upsql. It sets ver_apprestcomandero to '6-06042024'
        /// for the versatile row whose ver_id is 1, and then appends FinSql("6-02052024").
        /// </summary>
        public Boolean GuardarSql6_02052024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                // Touches only the row with ver_id = 1; if no such row exists the UPDATE affects
                // nothing and does not fail. The NewLine keeps it apart from FinSql's text. The
                // stored text is '6-06042024', not this method's own tag.
                sql += "UPDATE versatile SET ver_apprestcomandero = '6-06042024' WHERE ver_id = 1;" + Environment.NewLine;
                // FinSql's text follows the UPDATE, so it runs after the column value is set when
                // upsql is called.
                sql += ClassC.FinSql("6-02052024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    // The UPDATE is applied only by this call; a failed save leaves
                    // ver_apprestcomandero unchanged.
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-20052024": plain pattern with + concatenation.
        /// </summary>
        public Boolean GuardarSql6_20052024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-20052024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-06062024"; += here yields the same string as sql + ..., appending FinSql's text
        /// directly after InicioSql's.
        /// </summary>
        public Boolean GuardarSql6_06062024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                // Equivalent to sql = sql + FinSql(...): no separator is added, so the body for
                // pieces A and B is AB.
                sql += ClassC.FinSql("6-06062024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-09062024"; also uses +=, with the same result as the + form.
        /// </summary>
        public Boolean GuardarSql6_09062024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-09062024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-23062024": three steps in fixed order; the call never runs on a body that failed
        /// to save.
        /// </summary>
        public Boolean GuardarSql6_23062024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-23062024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-08072024"; plain two-piece body.
        /// </summary>
        public Boolean GuardarSql6_08072024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-08072024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-13072024". A true return says all three ClassC steps reported success for this
        /// tag.
        /// </summary>
        public Boolean GuardarSql6_13072024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-13072024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-30072024": trace drop true, save false gives false, with no call made.
        /// </summary>
        public Boolean GuardarSql6_30072024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-30072024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-26082024"; same shape, keyed by its FinSql literal.
        /// </summary>
        public Boolean GuardarSql6_26082024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-26082024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-28082024": the saved body is InicioSql("upsql") followed directly by
        /// FinSql("6-28082024").
        /// </summary>
        public Boolean GuardarSql6_28082024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-28082024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-27092024"; the drop literal and the name passed to LlamarSpLocalCfdi both use
        /// upsql, matching InicioSql.
        /// </summary>
        public Boolean GuardarSql6_27092024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-27092024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-28102024": returns the drop result if false, else the save result if false, else
        /// the call result.
        /// </summary>
        public Boolean GuardarSql6_28102024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-28102024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-01112024"; uses += for the FinSql piece, giving the same text as the + form.
        /// </summary>
        public Boolean GuardarSql6_01112024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-01112024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-09112024": += again; body AB for pieces A and B.
        /// </summary>
        public Boolean GuardarSql6_09112024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-09112024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-10112024"; plain pattern.
        /// </summary>
        public Boolean GuardarSql6_10112024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-10112024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-15112024". Any earlier upsql is dropped first, so only this tag's body remains
        /// after a successful run.
        /// </summary>
        public Boolean GuardarSql6_15112024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-15112024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-26112024": nested ifs keep the order drop, save, call.
        /// </summary>
        public Boolean GuardarSql6_26112024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-26112024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-01122024"; no inline statements.
        /// </summary>
        public Boolean GuardarSql6_01122024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-01122024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-03122024": a false from any step is returned as is, with no retry.
        /// </summary>
        public Boolean GuardarSql6_03122024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-03122024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-04122024"; same three steps.
        /// </summary>
        public Boolean GuardarSql6_04122024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-04122024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-05122024". The tag literal must match its case label for ActualizarLocalCfdi to
        /// reach this method by that string.
        /// </summary>
        public Boolean GuardarSql6_05122024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-05122024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-06122024": body built with +, saved, then run by name.
        /// </summary>
        public Boolean GuardarSql6_06122024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-06122024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-07122024"; returns false as soon as one ClassC step does.
        /// </summary>
        public Boolean GuardarSql6_07122024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-07122024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-08122024": plain two-piece body.
        /// </summary>
        public Boolean GuardarSql6_08122024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-08122024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-09122024"; same sequence, own FinSql literal.
        /// </summary>
        public Boolean GuardarSql6_09122024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-09122024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-10122024": with every step true, the method returns true.
        /// </summary>
        public Boolean GuardarSql6_10122024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-10122024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "6-11122024", the last "6-" tag.
        /// </summary>
        public Boolean GuardarSql6_11122024()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-11122024");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-01012025" adds one UPDATE to upsql. It sets ver_apprestcomandero to '7-01012025',
        /// the same text as this method's tag, for the versatile row with ver_id 1, before FinSql's
        /// text.
        /// </summary>
        public Boolean GuardarSql7_01012025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                // A row with ver_id other than 1 is untouched; if row 1 is missing, the UPDATE
                // changes no rows. The trailing NewLine separates the UPDATE from FinSql's text.
                sql += "UPDATE versatile SET ver_apprestcomandero = '7-01012025' WHERE ver_id = 1;" + Environment.NewLine;
                // FinSql's text comes after the UPDATE, so it runs after ver_apprestcomandero is
                // set.
                sql += ClassC.FinSql("7-01012025");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    // The UPDATE happens only when upsql is called here; a false save leaves the
                    // column as it was.
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-02012025": plain pattern joined with +.
        /// </summary>
        public Boolean GuardarSql7_02012025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("7-02012025");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-03012025"; drop, save, call, stopping at the first false.
        /// </summary>
        public Boolean GuardarSql7_03012025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("7-03012025");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-04012025": body AB for pieces A and B, then run.
        /// </summary>
        public Boolean GuardarSql7_04012025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("7-04012025");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-05012025"; same three steps with its own literal.
        /// </summary>
        public Boolean GuardarSql7_05012025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("7-05012025");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-01022025": returns the last step's result.
        /// </summary>
        public Boolean GuardarSql7_01022025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("7-01022025");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-02022025", the last method that builds the body with string +.
        /// </summary>
        public Boolean GuardarSql7_02022025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("7-02022025");
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql);
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-03022025" builds the body with a StringBuilder instead of +. Append adds no
        /// separator, so the saved text for pieces A and B is still exactly AB, and the flow is
        /// unchanged.
        /// </summary>
        public Boolean GuardarSql7_03022025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                // Only used inside the success branch, so nothing is built when the drop fails.
                var sql = new StringBuilder();
                // Append copies InicioSql's text as is; no newline is added after it.
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-03022025"));
                // ToString hands GuardarSpLocalCfdi the same string the + form would have
                // produced.
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-01032025": StringBuilder with Append, so the body is the plain concatenation of
        /// the two ClassC pieces.
        /// </summary>
        public Boolean GuardarSql7_01032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-01032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-02032025"; Append-based body, then save and call.
        /// </summary>
        public Boolean GuardarSql7_02032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-02032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-13032025": with the drop false the StringBuilder is never created.
        /// </summary>
        public Boolean GuardarSql7_13032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-13032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-14032025"; Append gives AB for pieces A and B.
        /// </summary>
        public Boolean GuardarSql7_14032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-14032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-15032025": drop, build, save, call; the first false is returned.
        /// </summary>
        public Boolean GuardarSql7_15032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-15032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-16032025"; same StringBuilder form.
        /// </summary>
        public Boolean GuardarSql7_16032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-16032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-17032025": returns true only if the call to upsql reports success after a
        /// successful save.
        /// </summary>
        public Boolean GuardarSql7_17032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-17032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-18032025"; no inline statements between the two Append calls.
        /// </summary>
        public Boolean GuardarSql7_18032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-18032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-19032025": the blank line between the Append calls holds nothing, so the body is
        /// just the two pieces.
        /// </summary>
        public Boolean GuardarSql7_19032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-19032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-20032025"; same drop, save, call chain.
        /// </summary>
        public Boolean GuardarSql7_20032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-20032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-21032025": trace drop true, save true, call false returns false, with upsql left
        /// saved.
        /// </summary>
        public Boolean GuardarSql7_21032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-21032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-22032025"; Append form.
        /// </summary>
        public Boolean GuardarSql7_22032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-22032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-23032025": only the FinSql literal and case label set this method apart from its
        /// neighbors.
        /// </summary>
        public Boolean GuardarSql7_23032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-23032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-24032025"; body AB, then saved and run.
        /// </summary>
        public Boolean GuardarSql7_24032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-24032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-25032025": first false from ClassC ends the method.
        /// </summary>
        public Boolean GuardarSql7_25032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-25032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-26032025"; same sequence.
        /// </summary>
        public Boolean GuardarSql7_26032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-26032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-27032025": the name upsql is used for the drop, the body and the call alike.
        /// </summary>
        public Boolean GuardarSql7_27032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-27032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-28032025"; Append-based body.
        /// </summary>
        public Boolean GuardarSql7_28032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-28032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-29032025": plain two-piece body, no statements of its own.
        /// </summary>
        public Boolean GuardarSql7_29032025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-29032025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-01042025"; drop, save, call.
        /// </summary>
        public Boolean GuardarSql7_01042025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-01042025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-02042025": returns the save result when the save fails, otherwise the call
        /// result.
        /// </summary>
        public Boolean GuardarSql7_02042025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-02042025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-03042025"; Append form.
        /// </summary>
        public Boolean GuardarSql7_03042025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-03042025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-04042025": each run first drops the upsql left by the previous run of any tag.
        /// </summary>
        public Boolean GuardarSql7_04042025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-04042025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-05042025"; same three steps.
        /// </summary>
        public Boolean GuardarSql7_05042025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-05042025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-06042025": body AB for pieces A and B.
        /// </summary>
        public Boolean GuardarSql7_06042025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-06042025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-07042025"; returns false at the first failing step.
        /// </summary>
        public Boolean GuardarSql7_07042025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-07042025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-08042025": same Append form and flow.
        /// </summary>
        public Boolean GuardarSql7_08042025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-08042025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-09042025"; no inline SQL.
        /// </summary>
        public Boolean GuardarSql7_09042025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-09042025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-10042025": the case label "7-10042025" dispatches here.
        /// </summary>
        public Boolean GuardarSql7_10042025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-10042025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-01052025"; drop, build with Append, save, call.
        /// </summary>
        public Boolean GuardarSql7_01052025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-01052025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-02052025": returns exactly the call result when drop and save succeed.
        /// </summary>
        public Boolean GuardarSql7_02052025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-02052025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-03052025"; same pattern.
        /// </summary>
        public Boolean GuardarSql7_03052025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-03052025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-04052025": a drop failure returns false before the StringBuilder exists.
        /// </summary>
        public Boolean GuardarSql7_04052025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-04052025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-05052025"; Append gives the plain concatenation.
        /// </summary>
        public Boolean GuardarSql7_05052025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-05052025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-06052025": three ClassC steps in strict order.
        /// </summary>
        public Boolean GuardarSql7_06052025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-06052025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-07052025"; same as its neighbors but for the literal.
        /// </summary>
        public Boolean GuardarSql7_07052025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-07052025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-08052025": nothing between the two Append calls.
        /// </summary>
        public Boolean GuardarSql7_08052025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-08052025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-09052025"; returns the last step's result.
        /// </summary>
        public Boolean GuardarSql7_09052025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-09052025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-10052025": drop, save, call.
        /// </summary>
        public Boolean GuardarSql7_10052025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-10052025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-11052025"; Append form.
        /// </summary>
        public Boolean GuardarSql7_11052025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-11052025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-12052025": body AB, saved, then run.
        /// </summary>
        public Boolean GuardarSql7_12052025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));

                sql.Append(ClassC.FinSql("7-12052025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-01072025", the last method that uses Append; the next one switches to AppendLine.
        /// </summary>
        public Boolean GuardarSql7_01072025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                sql.Append(ClassC.FinSql("7-01072025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-02072025" switches to AppendLine, which adds Environment.NewLine after each
        /// piece. For pieces A and B the saved text becomes A, newline, B, newline, unlike the
        /// plain AB of the earlier forms.
        /// </summary>
        public Boolean GuardarSql7_02072025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                // The newline after InicioSql's text keeps it from running straight into FinSql's
                // text on the same line.
                sql.AppendLine(ClassC.InicioSql("upsql"));
                // A trailing newline is also added after FinSql's text, so the saved string ends
                // with a line break.
                sql.AppendLine(ClassC.FinSql("7-02072025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-03072025": AppendLine form, body A, newline, B, newline.
        /// </summary>
        public Boolean GuardarSql7_03072025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                sql.AppendLine(ClassC.FinSql("7-03072025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-04072025"; drop, save, call with the first false returned.
        /// </summary>
        public Boolean GuardarSql7_04072025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                sql.AppendLine(ClassC.FinSql("7-04072025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-05072025": AppendLine body with no inline statements.
        /// </summary>
        public Boolean GuardarSql7_05072025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                sql.AppendLine(ClassC.FinSql("7-05072025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-06072025"; same flow as the AppendLine methods around it.
        /// </summary>
        public Boolean GuardarSql7_06072025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                sql.AppendLine(ClassC.FinSql("7-06072025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-07072025": returns true only when all three ClassC steps report true.
        /// </summary>
        public Boolean GuardarSql7_07072025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                sql.AppendLine(ClassC.FinSql("7-07072025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-08072025"; each piece ends with Environment.NewLine.
        /// </summary>
        public Boolean GuardarSql7_08072025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                sql.AppendLine(ClassC.FinSql("7-08072025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-09072025": trace drop true, save false returns false without calling upsql.
        /// </summary>
        public Boolean GuardarSql7_09072025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                sql.AppendLine(ClassC.FinSql("7-09072025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-10072025"; AppendLine form.
        /// </summary>
        public Boolean GuardarSql7_10072025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                sql.AppendLine(ClassC.FinSql("7-10072025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-11072025": drops any upsql from an earlier tag before saving its own.
        /// </summary>
        public Boolean GuardarSql7_11072025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                sql.AppendLine(ClassC.FinSql("7-11072025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-12072025"; same three steps.
        /// </summary>
        public Boolean GuardarSql7_12072025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                sql.AppendLine(ClassC.FinSql("7-12072025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-13072025": the two AppendLine calls produce a two-line body for single-line
        /// pieces.
        /// </summary>
        public Boolean GuardarSql7_13072025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                sql.AppendLine(ClassC.FinSql("7-13072025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-14072025"; returns the last step's result.
        /// </summary>
        public Boolean GuardarSql7_14072025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                sql.AppendLine(ClassC.FinSql("7-14072025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-15072025": no statements of its own.
        /// </summary>
        public Boolean GuardarSql7_15072025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                sql.AppendLine(ClassC.FinSql("7-15072025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-16072025"; same nested-if flow.
        /// </summary>
        public Boolean GuardarSql7_16072025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                sql.AppendLine(ClassC.FinSql("7-16072025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-01092025", the last method with nested ifs; the next ones return early instead,
        /// with the same results.
        /// </summary>
        public Boolean GuardarSql7_01092025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (SqlGuardado)
            {
                var sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                sql.AppendLine(ClassC.FinSql("7-01092025"));
                SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
                if (SqlGuardado)
                {
                    SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
                }
            }
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-02092025" uses early returns in place of nested ifs. Each failing step returns
        /// false at once, so the outcomes match the nested form for every combination of step
        /// results.
        /// </summary>
        public Boolean GuardarSql7_02092025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            // A false drop ends the method before anything is built or saved.
            if (!SqlGuardado)
                return false;

            // Reached only after a successful drop, so the body is built only when the name upsql
            // is free.
            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-02092025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            // A false save returns before LlamarSpLocalCfdi, so a body that failed to save is
            // never run.
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            // After this check SqlGuardado can only be true.
            if (!SqlGuardado)
                return false;

            // Always returns true here, because every false path has already returned.
            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-03092025": early-return form, AppendLine body A, newline, B, newline.
        /// </summary>
        public Boolean GuardarSql7_03092025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-03092025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-04092025"; each step's false is returned immediately.
        /// </summary>
        public Boolean GuardarSql7_04092025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-04092025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-05092025": the final return is reached only when all three steps succeeded.
        /// </summary>
        public Boolean GuardarSql7_05092025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-05092025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-06092025"; same early-return flow.
        /// </summary>
        public Boolean GuardarSql7_06092025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-06092025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-07092025": no inline statements between the two AppendLine calls.
        /// </summary>
        public Boolean GuardarSql7_07092025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-07092025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-08092025"; drop, save, call, returning false at the first failure.
        /// </summary>
        public Boolean GuardarSql7_08092025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-08092025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-09092025": returns true only from the last line.
        /// </summary>
        public Boolean GuardarSql7_09092025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-09092025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-01112025"; early-return form keyed by its literal.
        /// </summary>
        public Boolean GuardarSql7_01112025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-01112025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-02112025": a false drop returns before the StringBuilder is created.
        /// </summary>
        public Boolean GuardarSql7_02112025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-02112025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-03112025"; AppendLine body, saved, then run.
        /// </summary>
        public Boolean GuardarSql7_03112025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-03112025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-04112025": same three checks, each ending the method on false.
        /// </summary>
        public Boolean GuardarSql7_04112025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-04112025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-05112025"; the case label "7-05112025" dispatches here.
        /// </summary>
        public Boolean GuardarSql7_05112025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-05112025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-06112025": trace drop true, save true, call false returns false at the third
        /// check.
        /// </summary>
        public Boolean GuardarSql7_06112025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-06112025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-07112025"; same flow.
        /// </summary>
        public Boolean GuardarSql7_07112025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-07112025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-08112025": the procedure name upsql must match across the drop, InicioSql and the
        /// call.
        /// </summary>
        public Boolean GuardarSql7_08112025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-08112025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-09112025"; body A, newline, B, newline.
        /// </summary>
        public Boolean GuardarSql7_09112025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-09112025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-10112025": returns false at the first failing ClassC step, otherwise true.
        /// </summary>
        public Boolean GuardarSql7_10112025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-10112025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-11112025"; early-return form.
        /// </summary>
        public Boolean GuardarSql7_11112025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-11112025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-01122025": each run drops the previous upsql first.
        /// </summary>
        public Boolean GuardarSql7_01122025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-01122025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-02122025"; same sequence.
        /// </summary>
        public Boolean GuardarSql7_02122025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-02122025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-03122025": AppendLine body with no statements of its own.
        /// </summary>
        public Boolean GuardarSql7_03122025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-03122025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-04122025"; returns true only after a successful call.
        /// </summary>
        public Boolean GuardarSql7_04122025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-04122025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "7-05122025", the last "7-" tag.
        /// </summary>
        public Boolean GuardarSql7_05122025()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("7-05122025"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-01012026", the first "8-" tag; same early-return flow and AppendLine body.
        /// </summary>
        public Boolean GuardarSql8_01012026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01012026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-02012026": drop, save, call, each false returned at once.
        /// </summary>
        public Boolean GuardarSql8_02012026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02012026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-03012026"; body A, newline, B, newline.
        /// </summary>
        public Boolean GuardarSql8_03012026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-03012026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-04012026": the final return is always true when reached.
        /// </summary>
        public Boolean GuardarSql8_04012026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-04012026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-05012026"; same three steps.
        /// </summary>
        public Boolean GuardarSql8_05012026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-05012026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-06012026": no inline statements.
        /// </summary>
        public Boolean GuardarSql8_06012026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-06012026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-07012026"; returns false at the first failure.
        /// </summary>
        public Boolean GuardarSql8_07012026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-07012026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-01022026": dispatched from the case with the same literal.
        /// </summary>
        public Boolean GuardarSql8_01022026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01022026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-01032026"; early-return form.
        /// </summary>
        public Boolean GuardarSql8_01032026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01032026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-02032026": a false save skips the call.
        /// </summary>
        public Boolean GuardarSql8_02032026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02032026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-03032026"; AppendLine body saved under upsql.
        /// </summary>
        public Boolean GuardarSql8_03032026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-03032026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-04032026": same flow as its neighbors.
        /// </summary>
        public Boolean GuardarSql8_04032026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-04032026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-05032026"; returns true only after all three steps succeed.
        /// </summary>
        public Boolean GuardarSql8_05032026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-05032026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-06032026": a drop failure builds nothing.
        /// </summary>
        public Boolean GuardarSql8_06032026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-06032026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-01042026"; drop, save, call.
        /// </summary>
        public Boolean GuardarSql8_01042026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01042026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-02042026": body A, newline, B, newline.
        /// </summary>
        public Boolean GuardarSql8_02042026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02042026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-01052026"; same early returns.
        /// </summary>
        public Boolean GuardarSql8_01052026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01052026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-02052026": the literal passed to FinSql equals the case label.
        /// </summary>
        public Boolean GuardarSql8_02052026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02052026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-03052026"; first false returned.
        /// </summary>
        public Boolean GuardarSql8_03052026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-03052026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-04052026": no statements of its own.
        /// </summary>
        public Boolean GuardarSql8_04052026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-04052026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-05052026"; same three steps.
        /// </summary>
        public Boolean GuardarSql8_05052026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-05052026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-06052026": the call runs only after a true save.
        /// </summary>
        public Boolean GuardarSql8_06052026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-06052026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-07052026"; early-return form.
        /// </summary>
        public Boolean GuardarSql8_07052026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-07052026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-08052026": replaces any earlier upsql.
        /// </summary>
        public Boolean GuardarSql8_08052026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-08052026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-09052026"; AppendLine body.
        /// </summary>
        public Boolean GuardarSql8_09052026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-09052026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-10052026": returns true from the last line only.
        /// </summary>
        public Boolean GuardarSql8_10052026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-10052026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-11052026"; same flow.
        /// </summary>
        public Boolean GuardarSql8_11052026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-11052026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-12052026": drop, save, call.
        /// </summary>
        public Boolean GuardarSql8_12052026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-12052026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-01062026"; returns false at the first failing step.
        /// </summary>
        public Boolean GuardarSql8_01062026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01062026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-02062026": no inline SQL.
        /// </summary>
        public Boolean GuardarSql8_02062026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02062026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-03062026"; same sequence.
        /// </summary>
        public Boolean GuardarSql8_03062026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-03062026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-04062026": body A, newline, B, newline.
        /// </summary>
        public Boolean GuardarSql8_04062026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-04062026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-05062026"; early returns on every false.
        /// </summary>
        public Boolean GuardarSql8_05062026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-05062026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-06062026": a false drop ends the method first.
        /// </summary>
        public Boolean GuardarSql8_06062026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-06062026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-07062026"; same three steps.
        /// </summary>
        public Boolean GuardarSql8_07062026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-07062026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-01072026": dispatched from its matching case label.
        /// </summary>
        public Boolean GuardarSql8_01072026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01072026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-02072026"; AppendLine body, saved, run.
        /// </summary>
        public Boolean GuardarSql8_02072026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02072026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-03072026": the first false ends the method.
        /// </summary>
        public Boolean GuardarSql8_03072026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-03072026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-04072026"; same flow.
        /// </summary>
        public Boolean GuardarSql8_04072026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-04072026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-05072026": trace save false returns false with no call made.
        /// </summary>
        public Boolean GuardarSql8_05072026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-05072026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-06072026"; no inline statements.
        /// </summary>
        public Boolean GuardarSql8_06072026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-06072026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-07072026": true only after all three steps succeed.
        /// </summary>
        public Boolean GuardarSql8_07072026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-07072026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-08072026"; early-return form.
        /// </summary>
        public Boolean GuardarSql8_08072026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-08072026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-01082026": drop, save, call.
        /// </summary>
        public Boolean GuardarSql8_01082026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01082026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-02082026"; same as its neighbors.
        /// </summary>
        public Boolean GuardarSql8_02082026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02082026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-03082026": AppendLine body.
        /// </summary>
        public Boolean GuardarSql8_03082026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-03082026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-04082026"; first false returned.
        /// </summary>
        public Boolean GuardarSql8_04082026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-04082026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-05082026": no statements of its own.
        /// </summary>
        public Boolean GuardarSql8_05082026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-05082026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-06082026"; same sequence.
        /// </summary>
        public Boolean GuardarSql8_06082026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-06082026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }

        /// <summary>
        /// Tag "8-01092026": early-return form keyed by its literal.
        /// </summary>
        public Boolean GuardarSql8_01092026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-01092026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        /// <summary>
        /// Tag "8-02092026", the last GuardarSql method and the last case in ActualizarLocalCfdi's
        /// switch.
        /// </summary>
        public Boolean GuardarSql8_02092026()
        {
            Boolean SqlGuardado = ClassC.BorrarSpLocalCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!SqlGuardado)
                return false;

            var sql = new StringBuilder();
            sql.AppendLine(ClassC.InicioSql("upsql"));
            sql.AppendLine(ClassC.FinSql("8-02092026"));
            SqlGuardado = ClassC.GuardarSpLocalCfdi(sql.ToString());
            if (!SqlGuardado)
                return false;

            SqlGuardado = ClassC.LlamarSpLocalCfdi("upsql");
            if (!SqlGuardado)
                return false;

            return SqlGuardado;
        }
        #endregion

        /// <summary>
        /// Dispatches one tag to its GuardarSql method and returns that method's bool. For example,
        /// "6-02052024" runs GuardarSql6_02052024, which updates versatile before FinSql. An
        /// unmatched tag returns false with no ClassC call, so false can mean either an unknown tag
        /// or a failed step.
        /// </summary>
        public bool ActualizarLocalCfdi(string fechav)
        {
            // Stays false when no case matches, since the switch has no default branch.
            bool datos = false;
            // Matches the whole string exactly and case-sensitively; a null fechav matches no case
            // and falls through to the false return instead of throwing.
            switch (fechav)
            {
                // Each case runs one method and breaks, so one call applies one tag; applying
                // several tags takes several calls, in the order the caller chooses.
                case "4-15022022":
                    datos = GuardarSql4_15022022();
                    break;

                case "4-22022022":
                    datos = GuardarSql4_22022022();
                    break;
                case "4-23022022":
                    datos = GuardarSql4_23022022();
                    break;
                // This tag runs the method that adds the five binary columns to cfdisglobal and
                // drops cfd_docresumenxml.
                case "4-08032022":
                    datos = GuardarSql4_08032022();
                    break;
                case "4-30032022":
                    datos = GuardarSql4_30032022();
                    break;
                case "4-05042022":
                    datos = GuardarSql4_05042022();
                    break;
                case "4-11042022":
                    datos = GuardarSql4_11042022();
                    break;
                case "4-18042022":
                    datos = GuardarSql4_18042022();
                    break;
                case "4-20042022":
                    datos = GuardarSql4_20042022();
                    break;
                case "4-26042022":
                    datos = GuardarSql4_26042022();
                    break;
                case "4-13062022":
                    datos = GuardarSql4_13062022();
                    break;
                case "4-30062022":
                    datos = GuardarSql4_30062022();
                    break;
                case "4-15072022":
                    datos = GuardarSql4_15072022();
                    break;
                case "4-16072022":
                    datos = GuardarSql4_16072022();
                    break;
                case "4-21082022":
                    datos = GuardarSql4_21082022();
                    break;
                case "4-29082022":
                    datos = GuardarSql4_29082022();
                    break;
                case "4-01092022":
                    datos = GuardarSql4_01092022();
                    break;
                case "4-07112022":
                    datos = GuardarSql4_07112022();
                    break;
                case "4-08112022":
                    datos = GuardarSql4_08112022();
                    break;
                case "4-05122022":
                    datos = GuardarSql4_05122022();
                    break;
                case "4-09122022":
                    datos = GuardarSql4_09122022();
                    break;
                case "4-16122022":
                    datos = GuardarSql4_16122022();
                    break;
                case "4-25122022":
                    datos = GuardarSql4_25122022();
                    break;
                case "4-27122022":
                    datos = GuardarSql4_27122022();
                    break;
                // Start of the "5-" tags; dispatch works the same as for the "4-" ones.
                case "5-01012023":
                    datos = GuardarSql5_01012023();
                    break;
                case "5-12022023":
                    datos = GuardarSql5_12022023();
                    break;
                case "5-13022023":
                    datos = GuardarSql5_13022023();
                    break;
                case "5-19022023":
                    datos = GuardarSql5_19022023();
                    break;
                case "5-13032023":
                    datos = GuardarSql5_13032023();
                    break;
                case "5-14032023":
                    datos = GuardarSql5_14032023();
                    break;
                case "5-17032023":
                    datos = GuardarSql5_17032023();
                    break;
                case "5-10042023":
                    datos = GuardarSql5_10042023();
                    break;
                case "5-30042023":
                    datos = GuardarSql5_30042023();
                    break;
                case "5-11052023":
                    datos = GuardarSql5_11052023();
                    break;
                case "5-04072023":
                    datos = GuardarSql5_04072023();
                    break;
                case "5-05072023":
                    datos = GuardarSql5_05072023();
                    break;
                case "5-24072023":
                    datos = GuardarSql5_24072023();
                    break;
                case "5-11082023":
                    datos = GuardarSql5_11082023();
                    break;
                case "5-03092023":
                    datos = GuardarSql5_03092023();
                    break;
                case "5-19102023":
                    datos = GuardarSql5_19102023();
                    break;
                case "5-23102023":
                    datos = GuardarSql5_23102023();
                    break;
                case "5-30102023":
                    datos = GuardarSql5_30102023();
                    break;
                case "5-05112023":
                    datos = GuardarSql5_05112023();
                    break;
                case "5-06112023":
                    datos = GuardarSql5_06112023();
                    break;
                case "5-12112023":
                    datos = GuardarSql5_12112023();
                    break;
                case "5-19112023":
                    datos = GuardarSql5_19112023();
                    break;
                // This tag runs the method that adds the four NVARCHAR(20) columns to versatile.
                case "5-23112023":
                    datos = GuardarSql5_23112023();
                    break;
                case "5-04122023":
                    datos = GuardarSql5_04122023();
                    break;
                case "5-06122023":
                    datos = GuardarSql5_06122023();
                    break;
                case "5-31122023":
                    datos = GuardarSql5_31122023();
                    break;
                // Start of the "6-" tags.
                case "6-09012024":
                    datos = GuardarSql6_09012024();
                    break;
                case "6-10012024":
                    datos = GuardarSql6_10012024();
                    break;
                case "6-01022024":
                    datos = GuardarSql6_01022024();
                    break;
                case "6-03022024":
                    datos = GuardarSql6_03022024();
                    break;
                case "6-12022024":
                    datos = GuardarSql6_12022024();
                    break;
                case "6-25022024":
                    datos = GuardarSql6_25022024();
                    break;
                case "6-04032024":
                    datos = GuardarSql6_04032024();
                    break;
                case "6-07032024":
                    datos = GuardarSql6_07032024();
                    break;
                case "6-06042024":
                    datos = GuardarSql6_06042024();
                    break;
                case "6-30042024":
                    datos = GuardarSql6_30042024();
                    break;
                // This tag runs the method that sets ver_apprestcomandero to '6-06042024' for
                // ver_id 1.
                case "6-02052024":
                    datos = GuardarSql6_02052024();
                    break;
                case "6-20052024":
                    datos = GuardarSql6_20052024();
                    break;
                case "6-06062024":
                    datos = GuardarSql6_06062024();
                    break;
                case "6-09062024":
                    datos = GuardarSql6_09062024();
                    break;
                case "6-23062024":
                    datos = GuardarSql6_23062024();
                    break;
                case "6-08072024":
                    datos = GuardarSql6_08072024();
                    break;
                case "6-13072024":
                    datos = GuardarSql6_13072024();
                    break;
                case "6-30072024":
                    datos = GuardarSql6_30072024();
                    break;
                case "6-26082024":
                    datos = GuardarSql6_26082024();
                    break;
                case "6-28082024":
                    datos = GuardarSql6_28082024();
                    break;
                case "6-27092024":
                    datos = GuardarSql6_27092024();
                    break;
                case "6-28102024":
                    datos = GuardarSql6_28102024();
                    break;
                case "6-01112024":
                    datos = GuardarSql6_01112024();
                    break;
                case "6-09112024":
                    datos = GuardarSql6_09112024();
                    break;
                case "6-10112024":
                    datos = GuardarSql6_10112024();
                    break;
                case "6-15112024":
                    datos = GuardarSql6_15112024();
                    break;
                case "6-26112024":
                    datos = GuardarSql6_26112024();
                    break;
                case "6-01122024":
                    datos = GuardarSql6_01122024();
                    break;
                case "6-03122024":
                    datos = GuardarSql6_03122024();
                    break;
                case "6-04122024":
                    datos = GuardarSql6_04122024();
                    break;
                case "6-05122024":
                    datos = GuardarSql6_05122024();
                    break;
                case "6-06122024":
                    datos = GuardarSql6_06122024();
                    break;
                case "6-07122024":
                    datos = GuardarSql6_07122024();
                    break;
                case "6-08122024":
                    datos = GuardarSql6_08122024();
                    break;
                case "6-09122024":
                    datos = GuardarSql6_09122024();
                    break;
                case "6-10122024":
                    datos = GuardarSql6_10122024();
                    break;
                case "6-11122024":
                    datos = GuardarSql6_11122024();
                    break;
                // Start of the "7-" tags; this first one also runs an UPDATE of
                // ver_apprestcomandero for ver_id 1.
                case "7-01012025":
                    datos = GuardarSql7_01012025();
                    break;
                case "7-02012025":
                    datos = GuardarSql7_02012025();
                    break;
                case "7-03012025":
                    datos = GuardarSql7_03012025();
                    break;
                case "7-04012025":
                    datos = GuardarSql7_04012025();
                    break;
                case "7-05012025":
                    datos = GuardarSql7_05012025();
                    break;
                case "7-01022025":
                    datos = GuardarSql7_01022025();
                    break;
                case "7-02022025":
                    datos = GuardarSql7_02022025();
                    break;
                // From this tag on, the methods build their bodies with a StringBuilder; the
                // string returned is the same as with +.
                case "7-03022025":
                    datos = GuardarSql7_03022025();
                    break;
                case "7-01032025":
                    datos = GuardarSql7_01032025();
                    break;
                case "7-02032025":
                    datos = GuardarSql7_02032025();
                    break;
                case "7-13032025":
                    datos = GuardarSql7_13032025();
                    break;
                case "7-14032025":
                    datos = GuardarSql7_14032025();
                    break;
                case "7-15032025":
                    datos = GuardarSql7_15032025();
                    break;
                case "7-16032025":
                    datos = GuardarSql7_16032025();
                    break;
                case "7-17032025":
                    datos = GuardarSql7_17032025();
                    break;
                case "7-18032025":
                    datos = GuardarSql7_18032025();
                    break;
                case "7-19032025":
                    datos = GuardarSql7_19032025();
                    break;
                case "7-20032025":
                    datos = GuardarSql7_20032025();
                    break;
                case "7-21032025":
                    datos = GuardarSql7_21032025();
                    break;
                case "7-22032025":
                    datos = GuardarSql7_22032025();
                    break;
                case "7-23032025":
                    datos = GuardarSql7_23032025();
                    break;
                case "7-24032025":
                    datos = GuardarSql7_24032025();
                    break;
                case "7-25032025":
                    datos = GuardarSql7_25032025();
                    break;
                case "7-26032025":
                    datos = GuardarSql7_26032025();
                    break;
                case "7-27032025":
                    datos = GuardarSql7_27032025();
                    break;
                case "7-28032025":
                    datos = GuardarSql7_28032025();
                    break;
                case "7-29032025":
                    datos = GuardarSql7_29032025();
                    break;
                case "7-01042025":
                    datos = GuardarSql7_01042025();
                    break;
                case "7-02042025":
                    datos = GuardarSql7_02042025();
                    break;
                case "7-03042025":
                    datos = GuardarSql7_03042025();
                    break;
                case "7-04042025":
                    datos = GuardarSql7_04042025();
                    break;
                case "7-05042025":
                    datos = GuardarSql7_05042025();
                    break;
                case "7-06042025":
                    datos = GuardarSql7_06042025();
                    break;
                case "7-07042025":
                    datos = GuardarSql7_07042025();
                    break;
                case "7-08042025":
                    datos = GuardarSql7_08042025();
                    break;
                case "7-09042025":
                    datos = GuardarSql7_09042025();
                    break;
                case "7-10042025":
                    datos = GuardarSql7_10042025();
                    break;
                case "7-01052025":
                    datos = GuardarSql7_01052025();
                    break;
                case "7-02052025":
                    datos = GuardarSql7_02052025();
                    break;
                case "7-03052025":
                    datos = GuardarSql7_03052025();
                    break;
                case "7-04052025":
                    datos = GuardarSql7_04052025();
                    break;
                case "7-05052025":
                    datos = GuardarSql7_05052025();
                    break;
                case "7-06052025":
                    datos = GuardarSql7_06052025();
                    break;
                case "7-07052025":
                    datos = GuardarSql7_07052025();
                    break;
                case "7-08052025":
                    datos = GuardarSql7_08052025();
                    break;
                case "7-09052025":
                    datos = GuardarSql7_09052025();
                    break;
                case "7-10052025":
                    datos = GuardarSql7_10052025();
                    break;
                case "7-11052025":
                    datos = GuardarSql7_11052025();
                    break;
                case "7-12052025":
                    datos = GuardarSql7_12052025();
                    break;
                case "7-01072025":
                    datos = GuardarSql7_01072025();
                    break;
                // From this tag on, AppendLine adds a newline after each ClassC piece.
                case "7-02072025":
                    datos = GuardarSql7_02072025();
                    break;
                case "7-03072025":
                    datos = GuardarSql7_03072025();
                    break;
                case "7-04072025":
                    datos = GuardarSql7_04072025();
                    break;
                case "7-05072025":
                    datos = GuardarSql7_05072025();
                    break;
                case "7-06072025":
                    datos = GuardarSql7_06072025();
                    break;
                case "7-07072025":
                    datos = GuardarSql7_07072025();
                    break;
                case "7-08072025":
                    datos = GuardarSql7_08072025();
                    break;
                case "7-09072025":
                    datos = GuardarSql7_09072025();
                    break;
                case "7-10072025":
                    datos = GuardarSql7_10072025();
                    break;
                case "7-11072025":
                    datos = GuardarSql7_11072025();
                    break;
                case "7-12072025":
                    datos = GuardarSql7_12072025();
                    break;
                case "7-13072025":
                    datos = GuardarSql7_13072025();
                    break;
                case "7-14072025":
                    datos = GuardarSql7_14072025();
                    break;
                case "7-15072025":
                    datos = GuardarSql7_15072025();
                    break;
                case "7-16072025":
                    datos = GuardarSql7_16072025();
                    break;
                case "7-01092025":
                    datos = GuardarSql7_01092025();
                    break;
                // From this tag on, the methods use early returns; results match the nested form.
                case "7-02092025":
                    datos = GuardarSql7_02092025();
                    break;
                case "7-03092025":
                    datos = GuardarSql7_03092025();
                    break;
                case "7-04092025":
                    datos = GuardarSql7_04092025();
                    break;
                case "7-05092025":
                    datos = GuardarSql7_05092025();
                    break;
                case "7-06092025":
                    datos = GuardarSql7_06092025();
                    break;
                case "7-07092025":
                    datos = GuardarSql7_07092025();
                    break;
                case "7-08092025":
                    datos = GuardarSql7_08092025();
                    break;
                case "7-09092025":
                    datos = GuardarSql7_09092025();
                    break;
                case "7-01112025":
                    datos = GuardarSql7_01112025();
                    break;
                case "7-02112025":
                    datos = GuardarSql7_02112025();
                    break;
                case "7-03112025":
                    datos = GuardarSql7_03112025();
                    break;
                case "7-04112025":
                    datos = GuardarSql7_04112025();
                    break;
                case "7-05112025":
                    datos = GuardarSql7_05112025();
                    break;
                case "7-06112025":
                    datos = GuardarSql7_06112025();
                    break;
                case "7-07112025":
                    datos = GuardarSql7_07112025();
                    break;
                case "7-08112025":
                    datos = GuardarSql7_08112025();
                    break;
                case "7-09112025":
                    datos = GuardarSql7_09112025();
                    break;
                case "7-10112025":
                    datos = GuardarSql7_10112025();
                    break;
                case "7-11112025":
                    datos = GuardarSql7_11112025();
                    break;
                case "7-01122025":
                    datos = GuardarSql7_01122025();
                    break;
                case "7-02122025":
                    datos = GuardarSql7_02122025();
                    break;
                case "7-03122025":
                    datos = GuardarSql7_03122025();
                    break;
                case "7-04122025":
                    datos = GuardarSql7_04122025();
                    break;
                case "7-05122025":
                    datos = GuardarSql7_05122025();
                    break;
                // Start of the "8-" tags.
                case "8-01012026":
                    datos = GuardarSql8_01012026();
                    break;
                case "8-02012026":
                    datos = GuardarSql8_02012026();
                    break;
                case "8-03012026":
                    datos = GuardarSql8_03012026();
                    break;
                case "8-04012026":
                    datos = GuardarSql8_04012026();
                    break;
                case "8-05012026":
                    datos = GuardarSql8_05012026();
                    break;
                case "8-06012026":
                    datos = GuardarSql8_06012026();
                    break;
                case "8-07012026":
                    datos = GuardarSql8_07012026();
                    break;
                case "8-01022026":
                    datos = GuardarSql8_01022026();
                    break;
                case "8-01032026":
                    datos = GuardarSql8_01032026();
                    break;
                case "8-02032026":
                    datos = GuardarSql8_02032026();
                    break;
                case "8-03032026":
                    datos = GuardarSql8_03032026();
                    break;
                case "8-04032026":
                    datos = GuardarSql8_04032026();
                    break;
                case "8-05032026":
                    datos = GuardarSql8_05032026();
                    break;
                case "8-06032026":
                    datos = GuardarSql8_06032026();
                    break;
                case "8-01042026":
                    datos = GuardarSql8_01042026();
                    break;
                case "8-02042026":
                    datos = GuardarSql8_02042026();
                    break;
                case "8-01052026":
                    datos = GuardarSql8_01052026();
                    break;
                case "8-02052026":
                    datos = GuardarSql8_02052026();
                    break;
                case "8-03052026":
                    datos = GuardarSql8_03052026();
                    break;
                case "8-04052026":
                    datos = GuardarSql8_04052026();
                    break;
                case "8-05052026":
                    datos = GuardarSql8_05052026();
                    break;
                case "8-06052026":
                    datos = GuardarSql8_06052026();
                    break;
                
                // Cases continue after the blank line with no change in behavior.
                case "8-07052026":
                    datos = GuardarSql8_07052026();
                    break;
                case "8-08052026":
                    datos = GuardarSql8_08052026();
                    break;
                case "8-09052026":
                    datos = GuardarSql8_09052026();
                    break;
                case "8-10052026":
                    datos = GuardarSql8_10052026();
                    break;
                case "8-11052026":
                    datos = GuardarSql8_11052026();
                    break;
                case "8-12052026":
                    datos = GuardarSql8_12052026();
                    break;
                case "8-01062026":
                    datos = GuardarSql8_01062026();
                    break;
                case "8-02062026":
                    datos = GuardarSql8_02062026();
                    break;
                case "8-03062026":
                    datos = GuardarSql8_03062026();
                    break;
                case "8-04062026":
                    datos = GuardarSql8_04062026();
                    break;
                case "8-05062026":
                    datos = GuardarSql8_05062026();
                    break;
                case "8-06062026":
                    datos = GuardarSql8_06062026();
                    break;
                case "8-07062026":
                    datos = GuardarSql8_07062026();
                    break;
                case "8-01072026":
                    datos = GuardarSql8_01072026();
                    break;
                case "8-02072026":
                    datos = GuardarSql8_02072026();
                    break;
                case "8-03072026":
                    datos = GuardarSql8_03072026();
                    break;
                case "8-04072026":
                    datos = GuardarSql8_04072026();
                    break;
                case "8-05072026":
                    datos = GuardarSql8_05072026();
                    break;
                case "8-06072026":
                    datos = GuardarSql8_06072026();
                    break;
                case "8-07072026":
                    datos = GuardarSql8_07072026();
                    break;
                case "8-08072026":
                    datos = GuardarSql8_08072026();
                    break;
                case "8-01082026":
                    datos = GuardarSql8_01082026();
                    break;
                case "8-02082026":
                    datos = GuardarSql8_02082026();
                    break;
                case "8-03082026":
                    datos = GuardarSql8_03082026();
                    break;
                case "8-04082026":
                    datos = GuardarSql8_04082026();
                    break;
                case "8-05082026":
                    datos = GuardarSql8_05082026();
                    break;
                case "8-06082026":
                    datos = GuardarSql8_06082026();
                    break;
                case "8-01092026":
                    datos = GuardarSql8_01092026();
                    break;
                case "8-02092026":
                    datos = GuardarSql8_02092026();
                    break;
            }
            // Returns the chosen method's result, or the initial false when no case matched.
            return datos;
        }
    }
}
