/*
 * Builds and runs one database update script per version step, for two engines. Each GuardarSql
 * method works on a procedure named upsql through the ClassC helpers without a My suffix. Each
 * GuardarMy method works on upmy through the helpers ending in My. A script is a string made of
 * the InicioSql or InicioMy piece, any statements for that step, and the FinSql or FinMy piece,
 * which gets a version string matching the method name with the underscore written as a hyphen.
 * The Sql path drops upsql, saves the new script and calls it, while the My path only saves and
 * calls. Each step runs only when the one before returned true, and the methods share no fields.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarNubeCfdi
    {
        /// <summary>
        /// Saves and runs an upmy script that holds only the start and end pieces. Unlike the Sql
        /// methods, there is no drop step before saving.
        /// </summary>
        public bool GuardarMy5_24072023()
        {
            // The name upmy is given both here and to LlamarSpNubeCfdiMy below. If one is changed
            // without the other, the call targets a name the script was not built under.
            string qUp = ClassC.InicioMy("upmy");
            // FinMy takes the version string, which is the method name's suffix with the
            // underscore written as a hyphen. Keep the two in step when adding a new method.
            qUp += ClassC.FinMy("5-24072023");

            // Saving comes first and gates the call: if this returns false, LlamarSpNubeCfdiMy is
            // never reached.
            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                // resp is overwritten by the call's result, so the method reports true only when
                // both the save and the call returned true.
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            // A false here means either the save failed, so no call was tried, or the call itself
            // returned false.
            return resp;
        }
        /// <summary>
        /// Rebuilds and runs upsql in three gated steps: drop the old procedure, save the new
        /// script, then call it. Its version string matches GuardarMy5_11082023, which covers the
        /// My side.
        /// </summary>
        public bool GuardarSql5_11082023()
        {
            // The drop runs before the save so the script can be stored under the name upsql
            // again. IF EXISTS keeps the statement from erroring when no upsql is present. If this
            // returns false, nothing else runs and the method returns false.
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                // InicioSql gets the same name that was just dropped and that is called below, and
                // all three must agree.
                string qUp = ClassC.InicioSql("upsql");
                // Nothing sits between the start and end pieces here, so the version string given
                // to FinSql is the only content specific to this step.
                qUp += ClassC.FinSql("5-11082023");

                // This runs only after the drop returned true. If it returns false, the call below
                // is skipped, and the earlier drop has already run.
                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    // The call's result replaces resp, so true means the drop, the save and the
                    // call all returned true.
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            // Returns the result of the last step that ran. For example, a failed save returns
            // false and the call is never tried.
            return resp;
        }
        /// <summary>
        /// My counterpart of GuardarSql5_11082023 with the same version string. It saves and calls
        /// upmy directly, with no drop step.
        /// </summary>
        public bool GuardarMy5_11082023()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("5-11082023");

            // If the save returns false, resp stays false and LlamarSpNubeCfdiMy is skipped.
            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the same drop, save and call chain on upsql as GuardarSql5_11082023, differing only
        /// in the version string handed to FinSql.
        /// </summary>
        public bool GuardarSql5_03092023()
        {
            // The drop gates everything after it, as in every Sql method here.
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("5-03092023");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Runs the save-then-call chain on upmy, passing FinMy the version string that
        /// GuardarSql5_03092023 also uses.
        /// </summary>
        public bool GuardarMy5_03092023()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("5-03092023");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Drops, saves and calls upsql with nothing between the start and end pieces. Only the
        /// version string differs from the previous Sql method.
        /// </summary>
        public bool GuardarSql5_19102023()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("5-19102023");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// My partner of GuardarSql5_19102023: the same version string, with no drop and only the
        /// save and call.
        /// </summary>
        public bool GuardarMy5_19102023()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("5-19102023");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the usual three-step upsql chain. The version string passed to FinSql mirrors this
        /// method's name.
        /// </summary>
        public bool GuardarSql5_23102023()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("5-23102023");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Saves and calls upmy with the version string shared with GuardarSql5_23102023.
        /// </summary>
        public bool GuardarMy5_23102023()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("5-23102023");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the drop, save and call chain for upsql. A false from any step ends the method with
        /// false.
        /// </summary>
        public bool GuardarSql5_30102023()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("5-30102023");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Runs the My chain for the version shared with GuardarSql5_30102023. The result is true
        /// only if both the save and the call succeed.
        /// </summary>
        public bool GuardarMy5_30102023()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("5-30102023");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Rebuilds upsql from the start and end pieces alone and then calls it, as in the Sql
        /// methods before it.
        /// </summary>
        public bool GuardarSql5_05112023()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("5-05112023");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Saves and calls upmy for the version string shared with GuardarSql5_05112023.
        /// </summary>
        public bool GuardarMy5_05112023()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("5-05112023");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the plain drop, save and call chain. To add schema work to a step like this, put it
        /// between the InicioSql and FinSql pieces, as GuardarSql5_23112023 does.
        /// </summary>
        public bool GuardarSql5_06112023()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("5-06112023");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Runs the plain My chain. Extra statements for upmy go between InicioMy and FinMy, as in
        /// GuardarMy5_23112023.
        /// </summary>
        public bool GuardarMy5_06112023()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("5-06112023");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the usual upsql chain with only the version string changed.
        /// </summary>
        public bool GuardarSql5_12112023()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("5-12112023");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Runs the usual upmy chain, passing FinMy the version string shared with
        /// GuardarSql5_12112023.
        /// </summary>
        public bool GuardarMy5_12112023()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("5-12112023");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Drops, saves and calls upsql. The version string follows the method name, as in the
        /// other methods.
        /// </summary>
        public bool GuardarSql5_19112023()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("5-19112023");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Saves and calls upmy. The version string matches GuardarSql5_19112023.
        /// </summary>
        public bool GuardarMy5_19112023()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("5-19112023");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Adds four nullable text columns to versatile on the Sql side, placing those statements
        /// between the InicioSql and FinSql pieces. It then runs the usual drop, save and call
        /// chain.
        /// </summary>
        public bool GuardarSql5_23112023()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                // The guard checks only ver_appinventario, so the whole BEGIN block is skipped
                // when that one column exists, whatever the state of the other three. Running the
                // script again therefore adds nothing. DEFAULT with WITH VALUES fills existing
                // rows with the default instead of NULL, and later inserts that give no value get
                // it too. For example, a table holding one row ends with all four columns set to
                // this method's version string. The trailing Environment.NewLine separates the
                // block from the FinSql piece.
                qUp += @"
                    IF NOT EXISTS 
                    ( 
                        SELECT * FROM INFORMATION_SCHEMA.COLUMNS  
                        WHERE [TABLE_NAME] = 'versatile' AND [COLUMN_NAME] = 'ver_appinventario'
                    ) 
                    BEGIN  
                        ALTER TABLE versatile ADD ver_appinventario NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES;
                        ALTER TABLE versatile ADD ver_apprestcomandero NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES;
                        ALTER TABLE versatile ADD ver_appvendedores NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES;
                        ALTER TABLE versatile ADD ver_appestetica NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES;
                    END " + Environment.NewLine;

                // The version string passed here is the same one used as the column default above.
                qUp += ClassC.FinSql("5-23112023");

                // The saved script now carries the column block, so a false here skips both the
                // call and the column changes.
                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// My side of the same change: it adds four columns to versatile, fills them with an
        /// explicit UPDATE, then saves and calls upmy.
        /// </summary>
        public bool GuardarMy5_23112023()
        {
            string qUp = ClassC.InicioMy("upmy");
            // IF NOT EXISTS guards each column on its own, so a partly changed table gets only the
            // columns it lacks. Each AFTER names the column added on the line before, starting
            // after ver_db, so these lines must keep this order. On a table without the new
            // columns, moving a later line up would name a column that is not there yet.
            qUp += "ALTER TABLE versatile ADD COLUMN IF NOT EXISTS ver_appinventario VARCHAR(20) AFTER ver_db; " + Environment.NewLine;
            qUp += "ALTER TABLE versatile ADD COLUMN IF NOT EXISTS ver_apprestcomandero VARCHAR(20) AFTER ver_appinventario; " + Environment.NewLine;
            qUp += "ALTER TABLE versatile ADD COLUMN IF NOT EXISTS ver_appvendedores VARCHAR(20) AFTER ver_apprestcomandero; " + Environment.NewLine;
            qUp += "ALTER TABLE versatile ADD COLUMN IF NOT EXISTS ver_appestetica VARCHAR(20) AFTER ver_appvendedores; " + Environment.NewLine;
            // These columns have no default, so this UPDATE is what sets them. With no WHERE it
            // touches every row, and it runs again each time the script runs, overwriting whatever
            // those columns hold.
            qUp += "UPDATE versatile SET ver_appinventario = '5-23112023', ver_apprestcomandero = '5-23112023', ver_appvendedores = '5-23112023', ver_appestetica = '5-23112023'; " + Environment.NewLine;
            // FinMy gets the same version string that the UPDATE writes into the four columns.
            qUp += ClassC.FinMy("5-23112023");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Returns to the plain upsql chain, with no statements between the start and end pieces.
        /// </summary>
        public bool GuardarSql5_04122023()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("5-04122023");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Returns to the plain upmy chain, with the version string shared with
        /// GuardarSql5_04122023.
        /// </summary>
        public bool GuardarMy5_04122023()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("5-04122023");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Drops, saves and calls upsql, and the version string is the only change.
        /// </summary>
        public bool GuardarSql5_06122023()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("5-06122023");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Saves and calls upmy. The version string matches GuardarSql5_06122023.
        /// </summary>
        public bool GuardarMy5_06122023()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("5-06122023");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the usual upsql chain. Any false stops the later steps.
        /// </summary>
        public bool GuardarSql5_31122023()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("5-31122023");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Runs the usual upmy chain for the version shared with GuardarSql5_31122023.
        /// </summary>
        public bool GuardarMy5_31122023()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("5-31122023");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// First Sql method whose version string starts with 6 instead of 5. The chain itself is
        /// unchanged.
        /// </summary>
        public bool GuardarSql6_09012024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-09012024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// First My method with a version string starting with 6. It saves and calls upmy exactly
        /// as before.
        /// </summary>
        public bool GuardarMy6_09012024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-09012024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the plain drop, save and call chain for upsql.
        /// </summary>
        public bool GuardarSql6_10012024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-10012024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Runs the plain save and call chain for upmy, paired with GuardarSql6_10012024.
        /// </summary>
        public bool GuardarMy6_10012024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-10012024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Rebuilds and calls upsql with only the version string specific to this step.
        /// </summary>
        public bool GuardarSql6_01022024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-01022024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Saves and calls upmy with the version string shared with GuardarSql6_01022024.
        /// </summary>
        public bool GuardarMy6_01022024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-01022024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the usual upsql chain. The drop must succeed before anything is saved.
        /// </summary>
        public bool GuardarSql6_03022024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-03022024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Runs the usual upmy chain. The save must succeed before the call is made.
        /// </summary>
        public bool GuardarMy6_03022024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-03022024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Drops, saves and calls upsql for the version string mirrored from the method name.
        /// </summary>
        public bool GuardarSql6_12022024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-12022024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Saves and calls upmy for the version string mirrored from the method name.
        /// </summary>
        public bool GuardarMy6_12022024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-12022024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the plain upsql chain, and the result is true only if all three steps return true.
        /// </summary>
        public bool GuardarSql6_25022024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-25022024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Runs the plain upmy chain, and the result is true only if both steps return true.
        /// </summary>
        public bool GuardarMy6_25022024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-25022024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the usual upsql chain with a new version string and no extra statements.
        /// </summary>
        public bool GuardarSql6_04032024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-04032024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Runs the usual upmy chain, paired with GuardarSql6_04032024.
        /// </summary>
        public bool GuardarMy6_04032024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-04032024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Drops, saves and calls upsql, and only the version string differs.
        /// </summary>
        public bool GuardarSql6_07032024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-07032024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Saves and calls upmy, and only the version string differs.
        /// </summary>
        public bool GuardarMy6_07032024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-07032024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the usual upsql chain. Its version string is the value GuardarSql6_02052024 later
        /// writes into ver_apprestcomandero.
        /// </summary>
        public bool GuardarSql6_06042024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-06042024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Runs the usual upmy chain. Its version string is the value GuardarMy6_02052024 later
        /// writes into ver_apprestcomandero.
        /// </summary>
        public bool GuardarMy6_06042024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-06042024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the plain drop, save and call chain for upsql.
        /// </summary>
        public bool GuardarSql6_30042024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-30042024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Runs the plain save and call chain for upmy.
        /// </summary>
        public bool GuardarMy6_30042024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-30042024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Besides the usual upsql chain, writes one value into versatile on the Sql side.
        /// </summary>
        public bool GuardarSql6_02052024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                // Only the row with ver_id = 1 changes, and a table without that row is left as it
                // is. The value written is the version string used by GuardarSql6_06042024, not
                // the one this method passes to FinSql below.
                qUp += "UPDATE versatile SET ver_apprestcomandero = '6-06042024' WHERE ver_id = 1;" + Environment.NewLine;
                qUp += ClassC.FinSql("6-02052024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Mirrors GuardarSql6_02052024 for upmy, with the same single-row UPDATE and no drop step.
        /// </summary>
        public bool GuardarMy6_02052024()
        {
            string qUp = ClassC.InicioMy("upmy");
            // This UPDATE matches the Sql side, so both write the same value to
            // ver_apprestcomandero for ver_id = 1.
            qUp += "UPDATE versatile SET ver_apprestcomandero = '6-06042024' WHERE ver_id = 1;" + Environment.NewLine;
            qUp += ClassC.FinMy("6-02052024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Returns to the plain upsql chain after the UPDATE step above.
        /// </summary>
        public bool GuardarSql6_20052024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-20052024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Returns to the plain upmy chain after the UPDATE step above.
        /// </summary>
        public bool GuardarMy6_20052024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-20052024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Drops, saves and calls upsql, and the version string is the only content specific to
        /// this step.
        /// </summary>
        public bool GuardarSql6_06062024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-06062024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Saves and calls upmy with the version string shared with GuardarSql6_06062024.
        /// </summary>
        public bool GuardarMy6_06062024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-06062024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the usual upsql chain. A false from the drop returns at once without saving.
        /// </summary>
        public bool GuardarSql6_09062024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-09062024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Runs the usual upmy chain. A false from the save returns at once without calling.
        /// </summary>
        public bool GuardarMy6_09062024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-09062024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Rebuilds and calls upsql with no extra statements.
        /// </summary>
        public bool GuardarSql6_23062024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-23062024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Saves and calls upmy with no extra statements.
        /// </summary>
        public bool GuardarMy6_23062024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-23062024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the plain upsql chain for the version string mirrored from the name.
        /// </summary>
        public bool GuardarSql6_08072024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-08072024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Runs the plain upmy chain for the version string mirrored from the name.
        /// </summary>
        public bool GuardarMy6_08072024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-08072024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Drops, saves and calls upsql, as in the Sql methods before it.
        /// </summary>
        public bool GuardarSql6_13072024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-13072024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Saves and calls upmy, as in the My methods before it.
        /// </summary>
        public bool GuardarMy6_13072024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-13072024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the usual upsql chain, paired with GuardarMy6_30072024.
        /// </summary>
        public bool GuardarSql6_30072024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-30072024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Runs the usual upmy chain, paired with GuardarSql6_30072024.
        /// </summary>
        public bool GuardarMy6_30072024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-30072024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the plain drop, save and call chain, and only the FinSql version string changes.
        /// </summary>
        public bool GuardarSql6_26082024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-26082024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Runs the plain save and call chain, and only the FinMy version string changes.
        /// </summary>
        public bool GuardarMy6_26082024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-26082024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Rebuilds and calls upsql for this step's version string.
        /// </summary>
        public bool GuardarSql6_28082024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-28082024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Saves and calls upmy for this step's version string.
        /// </summary>
        public bool GuardarMy6_28082024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-28082024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the usual upsql chain. The result reflects the last step that ran.
        /// </summary>
        public bool GuardarSql6_27092024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-27092024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Runs the usual upmy chain. The result reflects the last step that ran.
        /// </summary>
        public bool GuardarMy6_27092024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-27092024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Drops, saves and calls upsql with nothing between the start and end pieces.
        /// </summary>
        public bool GuardarSql6_28102024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-28102024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Saves and calls upmy with nothing between the start and end pieces. The script is built
        /// and saved with no blank line between, but the flow is the same.
        /// </summary>
        public bool GuardarMy6_28102024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-28102024");
            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Runs the plain upsql chain, paired with GuardarMy6_01112024.
        /// </summary>
        public bool GuardarSql6_01112024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-01112024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Runs the plain upmy chain, paired with GuardarSql6_01112024.
        /// </summary>
        public bool GuardarMy6_01112024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-01112024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Drops, saves and calls upsql, and the version string is the only change.
        /// </summary>
        public bool GuardarSql6_09112024()
        {
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-09112024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Saves and calls upmy, and the version string is the only change.
        /// </summary>
        public bool GuardarMy6_09112024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-09112024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
        /// <summary>
        /// Last Sql step in this part of the class: the same drop, save and call chain on upsql.
        /// </summary>
        public bool GuardarSql6_10112024()
        {
            // As in every Sql method, the drop gates the save and the save gates the call.
            bool resp = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (resp == true)
            {

                string qUp = ClassC.InicioSql("upsql");
                qUp += ClassC.FinSql("6-10112024");

                resp = ClassC.GuardarSpNubeCfdi(qUp);
                if (resp == true)
                {
                    resp = ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return resp;
        }
        /// <summary>
        /// Last My step in this part of the class: it saves and calls upmy with the version string
        /// shared with GuardarSql6_10112024.
        /// </summary>
        public bool GuardarMy6_10112024()
        {
            string qUp = ClassC.InicioMy("upmy");
            qUp += ClassC.FinMy("6-10112024");

            bool resp = ClassC.GuardarSpNubeCfdiMy(qUp);
            if (resp == true)
            {
                // The call's result becomes the method's result, so true means both the save and
                // the call succeeded.
                resp = ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return resp;
        }
    }
}
