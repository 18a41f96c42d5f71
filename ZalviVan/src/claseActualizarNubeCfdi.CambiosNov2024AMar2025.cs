/*
 * Rebuilds and runs a stored procedure once per method, each time from shared opening and closing
 * text supplied by ClassC. Each GuardarSql method first sends a DROP PROCEDURE IF EXISTS for
 * upsql. Only if that returns true does it join InicioSql("upsql") with FinSql(label), pass the
 * text to GuardarSpNubeCfdi and, if saving succeeds, call LlamarSpNubeCfdi("upsql"). Each
 * GuardarMy method runs the same save-then-call chain through InicioMy, FinMy, GuardarSpNubeCfdiMy
 * and LlamarSpNubeCfdiMy with the name upmy, and has no separate drop step. Every method returns
 * the bool from the last step it reached, so a false does not show which step failed. Only the two
 * 7-01012025 methods add a statement, an UPDATE, between the opening and closing text.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarNubeCfdi
    {
        /// <summary>
        /// Runs three steps for label 6-15112024, each gated on the one before: drop upsql, build
        /// and save the text, then call it. If BorrarSpNubeCfdi returns false, the method returns
        /// false at once and never builds or saves any text.
        /// </summary>
        public bool GuardarSql6_15112024()
        {
            // Realizado carries each step's outcome forward, and every later step checks it before
            // running.
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                // Sql is declared inside the if, so a failed drop leaves nothing built.
                string Sql;

                // InicioSql gets the name upsql, the same name as in the DROP text above and in
                // LlamarSpNubeCfdi below. If one of the three changes alone, the drop or the call
                // would target a different procedure name than the one saved.
                Sql = this.ClassC.InicioSql("upsql");

                // FinSql gets 6-15112024, which is the method name's suffix with the underscore
                // turned into a hyphen. That pattern holds for every method in this class, so a
                // new method should keep its label and its name in step. FinSql's text is appended
                // after InicioSql's, so the order of these two calls sets the order of the text.
                Sql += this.ClassC.FinSql("6-15112024");

                // The joined string goes to GuardarSpNubeCfdi only after both parts are in place.
                // Its result replaces the drop result, so from here Realizado reflects the save.
                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    // The call uses the same name, upsql, and runs only when the save returned
                    // true, so a failed save never leads to a call.
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            // True only when the drop, the save and the call all returned true. For example, drop
            // true, save true and call false gives false.
            return Realizado;
        }

        /// <summary>
        /// This is the My counterpart for 6-15112024. It has no drop step: the text from InicioMy
        /// and FinMy is saved first and then called. A false from GuardarSpNubeCfdiMy skips the
        /// call and is returned as the result.
        /// </summary>
        public bool GuardarMy6_15112024()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            // upmy here and in LlamarSpNubeCfdiMy below must stay the same name, or the call would
            // not reach the text just saved.
            Sql = this.ClassC.InicioMy("upmy");

            // FinMy gets the same label as the Sql method, 6-15112024, which keeps both paths on
            // one label.
            Sql += this.ClassC.FinMy("6-15112024");

            // Realizado takes the save result directly, because no earlier step exists to gate on.
            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                // Runs only after a successful save. Its own result becomes the method's result.
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            // A false here can come from either the save or the call.
            return Realizado;
        }

        /// <summary>
        /// The same drop, save and call sequence, for label 6-26112024. The text is built afresh in
        /// a local string, so this method shares only this.ClassC with the others.
        /// </summary>
        public bool GuardarSql6_26112024()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                // Only the label differs from the methods above. The opening text and the
                // procedure name stay upsql.
                Sql += this.ClassC.FinSql("6-26112024");

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    // Reached only when both the drop and the save returned true.
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My counterpart for 6-26112024: InicioMy("upmy") plus FinMy output is saved, then called
        /// only if saving returned true.
        /// </summary>
        public bool GuardarMy6_26112024()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");

            Sql += this.ClassC.FinMy("6-26112024");

            // The save result gates the call below and is returned as is if false.
            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// If this runs after another GuardarSql method, it drops upsql again first, so its save
        /// follows its own DROP result rather than the earlier method's outcome.
        /// </summary>
        public bool GuardarSql6_01122024()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                // When BorrarSpNubeCfdi returns false, this block is skipped and the method
                // returns that false without building any text.
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                Sql += this.ClassC.FinSql("6-01122024");

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// Builds its text without any condition, because no drop step comes first. Only the call
        /// at the end depends on the save result.
        /// </summary>
        public bool GuardarMy6_01122024()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");

            Sql += this.ClassC.FinMy("6-01122024");

            // Label 6-01122024 reaches GuardarSpNubeCfdiMy through FinMy's output, appended after
            // InicioMy's.
            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// With IF EXISTS, the DROP statement does not fail just because upsql is absent. A first
        /// run can therefore still reach the save step, provided BorrarSpNubeCfdi reports true.
        /// </summary>
        public bool GuardarSql6_03122024()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                // Label 6-03122024 appears only in FinSql's argument. The rest of this method
                // matches its neighbours line for line.
                Sql += this.ClassC.FinSql("6-03122024");

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// Label 6-03122024. A true save followed by a false call returns false, the same as a
        /// failed save, so the result alone cannot tell the two apart.
        /// </summary>
        public bool GuardarMy6_03122024()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");

            Sql += this.ClassC.FinMy("6-03122024");

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 6-04122024. The drop, the save and the call run strictly in that order, and each
        /// runs only if the one before returned true.
        /// </summary>
        public bool GuardarSql6_04122024()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                Sql += this.ClassC.FinSql("6-04122024");

                // The drop result is overwritten here, so the return value never reports the
                // drop's success on its own once this line runs.
                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// Label 6-04122024 on the My side. The flow is saving with GuardarSpNubeCfdiMy, then
        /// calling upmy.
        /// </summary>
        public bool GuardarMy6_04122024()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");

            Sql += this.ClassC.FinMy("6-04122024");

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 6-05122024. The sequence matches GuardarSql6_15112024: drop, join the opening and
        /// closing text, save, then call upsql.
        /// </summary>
        public bool GuardarSql6_05122024()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                Sql += this.ClassC.FinSql("6-05122024");

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 6-05122024. Because InicioMy and FinMy are always called, any side effects
        /// they have occur even when the save later fails.
        /// </summary>
        public bool GuardarMy6_05122024()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");

            Sql += this.ClassC.FinMy("6-05122024");

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }
        /// <summary>
        /// Label 6-06122024. The DROP literal names upsql and ends with a semicolon. The text is
        /// passed exactly as written to BorrarSpNubeCfdi.
        /// </summary>
        public bool GuardarSql6_06122024()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                Sql += this.ClassC.FinSql("6-06122024");

                // Saves InicioSql("upsql") followed by FinSql("6-06122024"), in that order.
                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 6-06122024, with the same save-then-call chain through upmy.
        /// </summary>
        public bool GuardarMy6_06122024()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");

            Sql += this.ClassC.FinMy("6-06122024");

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 6-07122024. A false at any step stops the chain and that false is returned.
        /// </summary>
        public bool GuardarSql6_07122024()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                Sql += this.ClassC.FinSql("6-07122024");

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    // The call is skipped unless Realizado is still true after the save.
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 6-07122024. The result is the save result when saving fails, and the call
        /// result otherwise.
        /// </summary>
        public bool GuardarMy6_07122024()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");

            Sql += this.ClassC.FinMy("6-07122024");

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 6-08122024. The same three gated steps on the Sql side, with upsql as the
        /// procedure name throughout.
        /// </summary>
        public bool GuardarSql6_08122024()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                // Changing this label without also changing the method name would break the
                // name-to-label pattern the class keeps.
                Sql += this.ClassC.FinSql("6-08122024");

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 6-08122024, gated only between the save and the call.
        /// </summary>
        public bool GuardarMy6_08122024()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");

            Sql += this.ClassC.FinMy("6-08122024");

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 6-09122024. No state is kept between calls of this method apart from what ClassC
        /// holds, so running it twice repeats the drop, save and call.
        /// </summary>
        public bool GuardarSql6_09122024()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                Sql += this.ClassC.FinSql("6-09122024");

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 6-09122024. Running it twice saves and calls upmy twice. No drop step
        /// comes between the two runs.
        /// </summary>
        public bool GuardarMy6_09122024()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");

            Sql += this.ClassC.FinMy("6-09122024");

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 6-10122024. The drop, save and call follow the same gating as the other GuardarSql
        /// methods.
        /// </summary>
        public bool GuardarSql6_10122024()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                Sql += this.ClassC.FinSql("6-10122024");

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 6-10122024, using the same upmy name as every My method here.
        /// </summary>
        public bool GuardarMy6_10122024()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");

            Sql += this.ClassC.FinMy("6-10122024");

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 6-11122024, the last 6- label. The flow is unchanged.
        /// </summary>
        public bool GuardarSql6_11122024()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                Sql += this.ClassC.FinSql("6-11122024");

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 6-11122024. The save and the call both go through the My members of
        /// ClassC.
        /// </summary>
        public bool GuardarMy6_11122024()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");

            Sql += this.ClassC.FinMy("6-11122024");

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-01012025. Besides the shared opening and closing text, this method places an
        /// UPDATE in the saved text, so running upsql applies it.
        /// </summary>
        public bool GuardarSql7_01012025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                // The UPDATE sits between InicioSql's text and FinSql's. It is not sent on its own
                // but as part of the text passed to GuardarSpNubeCfdi. It sets
                // ver_apprestcomandero to 7-01012025 in the versatile row whose ver_id is 1, and
                // changes no row if none has that id. Environment.NewLine ends it so FinSql's text
                // starts on a new line.
                Sql += "UPDATE versatile SET ver_apprestcomandero = '7-01012025' WHERE ver_id = 1;" + Environment.NewLine;

                // The label here repeats the value written by the UPDATE above. Changing one
                // without the other would put them out of step.
                Sql += this.ClassC.FinSql("7-01012025");

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    // Calling upsql is what makes the inserted UPDATE take effect.
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-01012025. It adds the same UPDATE text as the Sql side, between the
        /// output of InicioMy and FinMy.
        /// </summary>
        public bool GuardarMy7_01012025()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");
            
            // The statement text is identical to the Sql side's. Environment.NewLine separates it
            // from the closing text FinMy supplies.
            Sql += "UPDATE versatile SET ver_apprestcomandero = '7-01012025' WHERE ver_id = 1;" + Environment.NewLine;

            // The label again matches the value written by the UPDATE.
            Sql += this.ClassC.FinMy("7-01012025");

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-02012025. Back to just the opening and closing text, with no statement between
        /// them.
        /// </summary>
        public bool GuardarSql7_02012025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                Sql += this.ClassC.FinSql("7-02012025");

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-02012025, with the plain save-then-call chain.
        /// </summary>
        public bool GuardarMy7_02012025()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");

            Sql += this.ClassC.FinMy("7-02012025");

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-03012025. Same gated drop, save and call.
        /// </summary>
        public bool GuardarSql7_03012025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                Sql += this.ClassC.FinSql("7-03012025");

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-03012025. A false save is returned without calling upmy.
        /// </summary>
        public bool GuardarMy7_03012025()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");

            Sql += this.ClassC.FinMy("7-03012025");

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-04012025. The method result reports all three steps together, not each one.
        /// </summary>
        public bool GuardarSql7_04012025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                Sql += this.ClassC.FinSql("7-04012025");

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-04012025.
        /// </summary>
        public bool GuardarMy7_04012025()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");

            Sql += this.ClassC.FinMy("7-04012025");

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-05012025. The drop targets upsql, and so do InicioSql and LlamarSpNubeCfdi.
        /// </summary>
        public bool GuardarSql7_05012025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                Sql += this.ClassC.FinSql("7-05012025");

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-05012025, with the upmy name in both places.
        /// </summary>
        public bool GuardarMy7_05012025()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");

            Sql += this.ClassC.FinMy("7-05012025");

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }


        /// <summary>
        /// Label 7-01022025. The usual three gated steps.
        /// </summary>
        public bool GuardarSql7_01022025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                Sql += this.ClassC.FinSql("7-01022025");

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-01022025.
        /// </summary>
        public bool GuardarMy7_01022025()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");

            Sql += this.ClassC.FinMy("7-01022025");

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }
        /// <summary>
        /// Label 7-02022025. The last method that joins the text with the += operator.
        /// </summary>
        public bool GuardarSql7_02022025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                string Sql;

                Sql = this.ClassC.InicioSql("upsql");

                Sql += this.ClassC.FinSql("7-02022025");

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql);

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-02022025, which also uses += to join the two parts.
        /// </summary>
        public bool GuardarMy7_02022025()
        {
            bool Realizado = false;

            //Crear procedimento
            string Sql;

            Sql = this.ClassC.InicioMy("upmy");

            Sql += this.ClassC.FinMy("7-02022025");

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql);

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-03022025. From here on, methods join the two parts with a StringBuilder.
        /// </summary>
        public bool GuardarSql7_03022025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                // Appending InicioSql's text and then FinSql's gives the same string as the +=
                // form in the methods above.
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                Sql.Append(this.ClassC.FinSql("7-03022025"));

                // ToString is called once, when the finished text is handed to GuardarSpNubeCfdi.
                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-03022025, which builds its text with a StringBuilder in the same order:
        /// InicioMy first, FinMy second.
        /// </summary>
        public bool GuardarMy7_03022025()
        {
            bool Realizado = false;

            //Crear procedimento
            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.Append(this.ClassC.InicioMy("upmy"));

            Sql.Append(this.ClassC.FinMy("7-03022025"));

            // The builder's contents are turned into one string for GuardarSpNubeCfdiMy.
            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql.ToString());

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-01032025. The drop gates the StringBuilder assembly, the save and the call.
        /// </summary>
        public bool GuardarSql7_01032025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                Sql.Append(this.ClassC.FinSql("7-01032025"));

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-01032025.
        /// </summary>
        public bool GuardarMy7_01032025()
        {
            bool Realizado = false;

            //Crear procedimento
            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.Append(this.ClassC.InicioMy("upmy"));

            Sql.Append(this.ClassC.FinMy("7-01032025"));

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql.ToString());

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-02032025. Swapping the two Append calls would put the closing text first, so
        /// their order matters.
        /// </summary>
        public bool GuardarSql7_02032025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                Sql.Append(this.ClassC.FinSql("7-02032025"));

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-02032025, with the same append order.
        /// </summary>
        public bool GuardarMy7_02032025()
        {
            bool Realizado = false;

            //Crear procedimento
            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.Append(this.ClassC.InicioMy("upmy"));

            Sql.Append(this.ClassC.FinMy("7-02032025"));

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql.ToString());

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-13032025. Same gated flow.
        /// </summary>
        public bool GuardarSql7_13032025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                Sql.Append(this.ClassC.FinSql("7-13032025"));

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-13032025.
        /// </summary>
        public bool GuardarMy7_13032025()
        {
            bool Realizado = false;

            //Crear procedimento
            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.Append(this.ClassC.InicioMy("upmy"));

            Sql.Append(this.ClassC.FinMy("7-13032025"));

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql.ToString());

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-14032025. A false drop returns false with no builder created.
        /// </summary>
        public bool GuardarSql7_14032025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                Sql.Append(this.ClassC.FinSql("7-14032025"));

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-14032025. The builder is always created, because nothing precedes the
        /// save.
        /// </summary>
        public bool GuardarMy7_14032025()
        {
            bool Realizado = false;

            //Crear procedimento
            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.Append(this.ClassC.InicioMy("upmy"));

            Sql.Append(this.ClassC.FinMy("7-14032025"));

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql.ToString());

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-15032025.
        /// </summary>
        public bool GuardarSql7_15032025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                Sql.Append(this.ClassC.FinSql("7-15032025"));

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-15032025.
        /// </summary>
        public bool GuardarMy7_15032025()
        {
            bool Realizado = false;

            //Crear procedimento
            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.Append(this.ClassC.InicioMy("upmy"));

            Sql.Append(this.ClassC.FinMy("7-15032025"));

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql.ToString());

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-16032025. The result is true only if the drop, the save and the call of upsql
        /// all succeed.
        /// </summary>
        public bool GuardarSql7_16032025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                Sql.Append(this.ClassC.FinSql("7-16032025"));

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-16032025.
        /// </summary>
        public bool GuardarMy7_16032025()
        {
            bool Realizado = false;

            //Crear procedimento
            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.Append(this.ClassC.InicioMy("upmy"));

            Sql.Append(this.ClassC.FinMy("7-16032025"));

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql.ToString());

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }
        /// <summary>
        /// Label 7-17032025.
        /// </summary>
        public bool GuardarSql7_17032025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                Sql.Append(this.ClassC.FinSql("7-17032025"));

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-17032025. The call of upmy depends on the save.
        /// </summary>
        public bool GuardarMy7_17032025()
        {
            bool Realizado = false;

            //Crear procedimento
            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.Append(this.ClassC.InicioMy("upmy"));

            Sql.Append(this.ClassC.FinMy("7-17032025"));

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql.ToString());

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-18032025. Each label gets its own method, so adding a label means adding a
        /// method in the same shape.
        /// </summary>
        public bool GuardarSql7_18032025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                Sql.Append(this.ClassC.FinSql("7-18032025"));

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-18032025.
        /// </summary>
        public bool GuardarMy7_18032025()
        {
            bool Realizado = false;

            //Crear procedimento
            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.Append(this.ClassC.InicioMy("upmy"));

            Sql.Append(this.ClassC.FinMy("7-18032025"));

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql.ToString());

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-19032025.
        /// </summary>
        public bool GuardarSql7_19032025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                Sql.Append(this.ClassC.FinSql("7-19032025"));

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-19032025.
        /// </summary>
        public bool GuardarMy7_19032025()
        {
            bool Realizado = false;

            //Crear procedimento
            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.Append(this.ClassC.InicioMy("upmy"));

            Sql.Append(this.ClassC.FinMy("7-19032025"));

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql.ToString());

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-20032025. The drop, the save and the call happen in that order.
        /// </summary>
        public bool GuardarSql7_20032025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                Sql.Append(this.ClassC.FinSql("7-20032025"));

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-20032025.
        /// </summary>
        public bool GuardarMy7_20032025()
        {
            bool Realizado = false;

            //Crear procedimento
            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.Append(this.ClassC.InicioMy("upmy"));

            Sql.Append(this.ClassC.FinMy("7-20032025"));

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql.ToString());

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }
        
        /// <summary>
        /// Label 7-21032025.
        /// </summary>
        public bool GuardarSql7_21032025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                Sql.Append(this.ClassC.FinSql("7-21032025"));

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-21032025.
        /// </summary>
        public bool GuardarMy7_21032025()
        {
            bool Realizado = false;

            //Crear procedimento
            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.Append(this.ClassC.InicioMy("upmy"));

            Sql.Append(this.ClassC.FinMy("7-21032025"));

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql.ToString());

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }
        /// <summary>
        /// Label 7-22032025. The same gating applies: each step needs the previous one to return
        /// true.
        /// </summary>
        public bool GuardarSql7_22032025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                Sql.Append(this.ClassC.FinSql("7-22032025"));

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-22032025.
        /// </summary>
        public bool GuardarMy7_22032025()
        {
            bool Realizado = false;

            //Crear procedimento
            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.Append(this.ClassC.InicioMy("upmy"));

            Sql.Append(this.ClassC.FinMy("7-22032025"));

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql.ToString());

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-23032025.
        /// </summary>
        public bool GuardarSql7_23032025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                Sql.Append(this.ClassC.FinSql("7-23032025"));

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-23032025.
        /// </summary>
        public bool GuardarMy7_23032025()
        {
            bool Realizado = false;

            //Crear procedimento
            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.Append(this.ClassC.InicioMy("upmy"));

            Sql.Append(this.ClassC.FinMy("7-23032025"));

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql.ToString());

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }
        /// <summary>
        /// Label 7-24032025. upsql is dropped, saved and called again, exactly as in the methods
        /// above.
        /// </summary>
        public bool GuardarSql7_24032025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                Sql.Append(this.ClassC.FinSql("7-24032025"));

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-24032025.
        /// </summary>
        public bool GuardarMy7_24032025()
        {
            bool Realizado = false;

            //Crear procedimento
            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.Append(this.ClassC.InicioMy("upmy"));

            Sql.Append(this.ClassC.FinMy("7-24032025"));

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql.ToString());

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-25032025.
        /// </summary>
        public bool GuardarSql7_25032025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                Sql.Append(this.ClassC.FinSql("7-25032025"));

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-25032025. Returns the save result if false, otherwise the call result.
        /// </summary>
        public bool GuardarMy7_25032025()
        {
            bool Realizado = false;

            //Crear procedimento
            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.Append(this.ClassC.InicioMy("upmy"));

            Sql.Append(this.ClassC.FinMy("7-25032025"));

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql.ToString());

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// Label 7-26032025.
        /// </summary>
        public bool GuardarSql7_26032025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                Sql.Append(this.ClassC.FinSql("7-26032025"));

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            return Realizado;
        }

        /// <summary>
        /// My method for 7-26032025.
        /// </summary>
        public bool GuardarMy7_26032025()
        {
            bool Realizado = false;

            //Crear procedimento
            System.Text.StringBuilder Sql = new System.Text.StringBuilder();

            Sql.Append(this.ClassC.InicioMy("upmy"));

            Sql.Append(this.ClassC.FinMy("7-26032025"));

            Realizado = this.ClassC.GuardarSpNubeCfdiMy(Sql.ToString());

            //Llamar procedimiento
            if (Realizado)
            {
                Realizado = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }

            return Realizado;
        }

        /// <summary>
        /// The last Sql method, for label 7-27032025. As with the others, it returns true only when
        /// the drop, the save and the call through upsql all return true.
        /// </summary>
        public bool GuardarSql7_27032025()
        {
            bool Realizado = false;

            //Eliminar procedimiento anterior si existe
            Realizado = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            //Crear procedimento
            if (Realizado)
            {
                System.Text.StringBuilder Sql = new System.Text.StringBuilder();

                Sql.Append(this.ClassC.InicioSql("upsql"));

                // The label follows the same pattern: the method name's suffix with a hyphen in
                // place of the underscore.
                Sql.Append(this.ClassC.FinSql("7-27032025"));

                Realizado = this.ClassC.GuardarSpNubeCfdi(Sql.ToString());

                //Llamar procedimiento
                if (Realizado)
                {
                    Realizado = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }

            // The final Realizado holds the last step reached, which is the drop, the save or the
            // call.
            return Realizado;
        }
    }
}
