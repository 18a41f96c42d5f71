/*
 * Builds script text in two variants through ClassC and then saves it and calls it. The GuardarSql
 * methods first send a DROP PROCEDURE IF EXISTS upsql statement through BorrarSpNubeCfdi. They
 * then join InicioSql("upsql") and FinSql(...) into one string, pass it to GuardarSpNubeCfdi, and
 * finally call LlamarSpNubeCfdi("upsql"). The GuardarMy methods skip the drop and run the same
 * build, save and call steps through InicioMy, FinMy, GuardarSpNubeCfdiMy and LlamarSpNubeCfdiMy
 * with "upmy". Each step runs only if the previous one returned true, and within a variant the
 * methods differ only in the FinSql or FinMy argument and in Append versus AppendLine. None of
 * them uses instance fields or calls another, so their callers decide the order.
 */
using MySql.Data.MySqlClient;
using System.Text;

namespace ZalviVan
{
    public partial class claseActualizarNubeCfdi
    {
        // <summary>
        // Ok! 2025-03-27
        // </summary>
        public bool GuardarMy7_27032025()
        {
            // A fresh builder for each call, so no text carries over from an earlier run of this
            // or any other method here.
            StringBuilder sb = new StringBuilder();

            // Append adds the parts in call order with nothing in between, so the text is exactly
            // the InicioMy result followed directly by the FinMy result.
            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-27032025"));

            // The whole script goes to GuardarSpNubeCfdiMy in one call, and its bool becomes the
            // running result that controls the next step.
            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            // The call step is skipped when saving reports false. For example, save false returns
            // false with no call made, while save true and call false also returns false.
            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            // True only when both GuardarSpNubeCfdiMy and LlamarSpNubeCfdiMy returned true.
            return guardado;
        }

        /// <summary>
        /// Runs three dependent steps against the non-My ClassC calls: drop, then save the newly
        /// built text, then call it. Any step that returns false stops the chain and becomes the
        /// result.
        /// </summary>
        public bool GuardarSql7_28032025()
        {
            // The drop runs before anything is built. If it returns false, the whole block below
            // is skipped, and neither InicioSql nor FinSql is ever called.
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                // The builder is created only after the drop succeeds, so a failed drop costs no
                // string work.
                StringBuilder sb = new StringBuilder();

                // The name given to InicioSql is the same "upsql" used in the DROP text and in
                // LlamarSpNubeCfdi, so renaming means changing all three literals together.
                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-28032025"));

                // Reassigns the running result. A true from the drop is replaced by whatever the
                // save reports.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                // The call only happens after the save returned true. There is no else branch, so
                // a false save is returned as is.
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            // False here may come from any of the three steps. The bool does not say which one
            // failed, and nothing reverses a step that already succeeded.
            return guardado;
        }

        // <summary>
        // Ok! 2025-28-03
        // </summary>
        public bool GuardarMy7_28032025()
        {
            // Same save-then-call sequence as GuardarMy7_27032025, with only the FinMy argument
            // changed. Unlike the Sql methods, no DROP is sent before GuardarSpNubeCfdiMy.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-28032025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            // Without this guard, LlamarSpNubeCfdiMy would run even when saving the new text had
            // failed.
            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Mirrors GuardarSql7_28032025 step for step. The result turns false as soon as
        /// BorrarSpNubeCfdi, GuardarSpNubeCfdi or LlamarSpNubeCfdi returns false, and the later
        /// steps are skipped.
        /// </summary>
        public bool GuardarSql7_29032025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-29032025"));

                // Only reached after a successful drop. The text saved here is InicioSql's result
                // followed directly by FinSql's result.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-03-29
        // </summary>
        public bool GuardarMy7_29032025()
        {
            // Identical flow to the other GuardarMy methods: build, save, then call only if the
            // save returned true.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-29032025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Trace with drop true, save true and call false: the variable goes true, true, false, so
        /// the method returns false even though the drop and the save already took effect.
        /// </summary>
        public bool GuardarSql7_01042025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-01042025"));

                // Overwrites the true left by the drop, so a failed save gives false even though
                // the drop already succeeded.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-01-04
        // </summary>
        public bool GuardarMy7_01042025()
        {
            // Append joins the two ClassC results with no separator, so any break the combined
            // text needs must come from InicioMy or FinMy themselves.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-01042025"));

            // This and the following call are the only two steps. A false from either is the
            // method's result.
            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Three separate ClassC calls with no surrounding transaction in this code. A failure in
        /// the middle leaves the effects of earlier steps in place.
        /// </summary>
        public bool GuardarSql7_02042025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-02042025"));

                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                // The missing space after if changes nothing; the condition still guards the call
                // exactly as in the other methods.
                if(guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-02-04
        // </summary>
        public bool GuardarMy7_02042025()
        {
            // Only the FinMy argument separates this method from the other GuardarMy methods that
            // use Append.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-02042025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            // A false save means LlamarSpNubeCfdiMy is skipped and false is returned.
            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Drop, build, save, call. Each step after the drop needs the one before it to have
        /// returned true.
        /// </summary>
        public bool GuardarSql7_03042025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                // The InicioSql and FinSql calls below run only after the drop has returned true.
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-03042025"));

                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-03-04
        // </summary>
        public bool GuardarMy7_03042025()
        {
            // Same two-step save and call chain. Nothing is dropped first, so the method's outcome
            // rests on GuardarSpNubeCfdiMy and LlamarSpNubeCfdiMy alone.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-03042025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Follows the GuardarSql pattern. If BorrarSpNubeCfdi returns false, the method returns
        /// false at once without building any text.
        /// </summary>
        public bool GuardarSql7_04042025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-04042025"));

                // The argument is the complete concatenated text, not the separate InicioSql and
                // FinSql pieces.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-04-04
        // </summary>
        public bool GuardarMy7_04042025()
        {
            // Each call allocates and fills its own builder; nothing is cached between runs.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-04042025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Same chain as the other Sql methods. The value returned is the result of the last step
        /// that ran.
        /// </summary>
        public bool GuardarSql7_05042025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-05042025"));

                // Runs only when the drop reported true.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-05-04
        // </summary>
        public bool GuardarMy7_05042025()
        {
            // Save first, then call. Reversing the order would call LlamarSpNubeCfdiMy before the
            // new text had been passed to GuardarSpNubeCfdiMy.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-05042025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// The drop, the InicioSql name and the LlamarSpNubeCfdi name all use the literal "upsql".
        /// </summary>
        public bool GuardarSql7_06042025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-06042025"));

                // This save result decides whether LlamarSpNubeCfdi runs and is otherwise returned
                // unchanged.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-06-04
        // </summary>
        public bool GuardarMy7_06042025()
        {
            // Two ClassC steps joined by one guard. The returned bool is false if either step
            // returned false.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-06042025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Trace with drop false: the if block is skipped, no builder is made, and false is
        /// returned.
        /// </summary>
        public bool GuardarSql7_07042025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-07042025"));

                // The save only happens inside the block entered after a successful drop.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-07-04
        // </summary>
        public bool GuardarMy7_07042025()
        {
            // The InicioMy result comes first and the FinMy result is appended directly after it.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-07042025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Same drop, save and call sequence. Only the string passed to FinSql differs from its
        /// neighbours.
        /// </summary>
        public bool GuardarSql7_08042025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-08042025"));

                // Holds the save result, which the next line checks before calling
                // LlamarSpNubeCfdi.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-08-04
        // </summary>
        public bool GuardarMy7_08042025()
        {
            // Nothing is dropped before saving, unlike the matching GuardarSql method.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-08042025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            // LlamarSpNubeCfdiMy runs only after a save that returned true.
            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Three guarded steps. The method returns true only if all three ClassC calls return true.
        /// </summary>
        public bool GuardarSql7_09042025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-09042025"));

                // Passes the combined InicioSql and FinSql text as one string.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-09-04
        // </summary>
        public bool GuardarMy7_09042025()
        {
            // The builder holds InicioMy's output followed by FinMy's output, with no separator
            // between them.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-09042025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Repeats the GuardarSql flow. A false drop short-circuits everything else.
        /// </summary>
        public bool GuardarSql7_10042025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-10042025"));

                // Reached only after the drop returned true; the result here gates the call below.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-10-04
        // </summary>
        public bool GuardarMy7_10042025()
        {
            // The same save-then-call sequence used by every GuardarMy method.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-10042025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// The drop statement text is a fixed literal, identical in every GuardarSql method.
        /// </summary>
        public bool GuardarSql7_01052025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-01052025"));

                // The save runs after the drop and before the call. That order is held by the
                // nested guards.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-01-05
        // </summary>
        public bool GuardarMy7_01052025()
        {
            // Two ClassC steps, the second guarded by the first's result.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-01052025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Same chain. False from the drop, the save or the call is returned directly.
        /// </summary>
        public bool GuardarSql7_02052025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-02052025"));

                // Skipped entirely when the drop returns false.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-02-05
        // </summary>
        public bool GuardarMy7_02052025()
        {
            // Builds, saves and calls under "upmy". The FinMy argument is the only value that
            // differs from its neighbours.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-021052025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            // The call is made only after a save that returned true.
            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// If the drop fails, neither InicioSql nor FinSql is called and false is returned.
        /// </summary>
        public bool GuardarSql7_03052025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-03052025"));

                // Overwrites the drop's true with the save result.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-03-05
        // </summary>
        public bool GuardarMy7_03052025()
        {
            // Follows the usual GuardarMy order: InicioMy, FinMy, save, then call.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-031052025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Drop, then build and save, then call. Each step after the first depends on the previous
        /// one returning true.
        /// </summary>
        public bool GuardarSql7_04052025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-04052025"));

                // The saved text is the two ClassC results concatenated with Append, so no newline
                // is inserted between them.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-04-05
        // </summary>
        public bool GuardarMy7_04052025()
        {
            // A single builder is used per call and then discarded once the string is passed on.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-04052025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Same guarded sequence. The result reflects the last step that actually ran.
        /// </summary>
        public bool GuardarSql7_05052025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-05052025"));

                // Only reached after BorrarSpNubeCfdi returned true.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-05-05
        // </summary>
        public bool GuardarMy7_05052025()
        {
            // The method's outcome rests on GuardarSpNubeCfdiMy and, if that succeeds, on
            // LlamarSpNubeCfdiMy.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-05052025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Three-step chain with no rollback in this code. A failed call leaves the drop and the
        /// save already done.
        /// </summary>
        public bool GuardarSql7_06052025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-06052025"));

                // The save result controls whether LlamarSpNubeCfdi is reached.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-06-05
        // </summary>
        public bool GuardarMy7_06052025()
        {
            // Same save-then-call shape, with InicioMy("upmy") opening the text.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-06052025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Follows the GuardarSql pattern: a false from any step stops the chain there.
        /// </summary>
        public bool GuardarSql7_07052025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-07052025"));

                // The text passed here starts with InicioSql's result and ends with FinSql's
                // result.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-07-05
        // </summary>
        public bool GuardarMy7_07052025()
        {
            // The FinMy argument is the only value that differs from the other Append-based
            // GuardarMy methods.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-07052025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// The drop must succeed before any text is built or saved.
        /// </summary>
        public bool GuardarSql7_08052025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-08052025"));

                // A false here skips LlamarSpNubeCfdi and becomes the method's result.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-08-05
        // </summary>
        public bool GuardarMy7_08052025()
        {
            // Save then call, with the call guarded by the save's result.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-08052025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Same drop, save and call order as every other GuardarSql method.
        /// </summary>
        public bool GuardarSql7_09052025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-09052025"));

                // Entered only on a successful drop; the result feeds the guard below.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-09-05
        // </summary>
        public bool GuardarMy7_09052025()
        {
            // Builds the text with Append, so the two parts are adjacent with nothing between
            // them.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-09052025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// If BorrarSpNubeCfdi returns false, this returns false and builds nothing.
        /// </summary>
        public bool GuardarSql7_10052025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-10052025"));

                // Saves the concatenated script as a single string.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-10-05
        // </summary>
        public bool GuardarMy7_10052025()
        {
            // Two steps. LlamarSpNubeCfdiMy is skipped when the save returns false.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-10052025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Same guarded three-step chain under the name "upsql".
        /// </summary>
        public bool GuardarSql7_11052025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-11052025"));

                // The save's bool replaces the drop's and decides whether the call runs.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-11-05
        // </summary>
        public bool GuardarMy7_11052025()
        {
            // Uses Append, so the InicioMy and FinMy results are joined with no separator.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-11052025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Last Sql method that joins its parts with Append. The ones that follow, starting at
        /// GuardarSql7_02072025, use AppendLine.
        /// </summary>
        public bool GuardarSql7_12052025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-12052025"));

                // Reached only after a successful drop.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-12-05
        // </summary>
        public bool GuardarMy7_12052025()
        {
            // Last GuardarMy method using Append. From GuardarMy7_02072025 on, each part is
            // followed by a newline.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-12052025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Same drop, save and call chain, still joining the two parts with Append.
        /// </summary>
        public bool GuardarSql7_01072025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(ClassC.InicioSql("upsql"));
                sb.Append(ClassC.FinSql("7-01072025"));

                // A false save stops the chain before LlamarSpNubeCfdi.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-01-07
        // </summary>
        public bool GuardarMy7_01072025()
        {
            // Save then call under "upmy", with the text joined by Append.
            StringBuilder sb = new StringBuilder();

            sb.Append(ClassC.InicioMy("upmy"));
            sb.Append(ClassC.FinMy("7-01072025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Same chain as the earlier Sql methods, but the text is now assembled with AppendLine.
        /// </summary>
        public bool GuardarSql7_02072025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                // AppendLine adds Environment.NewLine after each part. If InicioSql returned "A"
                // and FinSql "B", Append would give "AB", but this gives A, newline, B, newline,
                // so the saved text also ends with a newline.
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-02072025"));

                // The newline-separated text built above is saved as one string.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-02-07
        // </summary>
        public bool GuardarMy7_02072025()
        {
            // From here the GuardarMy methods join the parts with AppendLine.
            StringBuilder sb = new StringBuilder();

            // Each AppendLine call leaves a line break after its part, so InicioMy's output and
            // FinMy's output sit on separate lines.
            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-02072025"));

            // The text now ends with Environment.NewLine, which the earlier Append-based methods
            // never added.
            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// AppendLine version of the GuardarSql chain. The drop still comes first and gates
        /// everything else.
        /// </summary>
        public bool GuardarSql7_03072025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                // Both parts go in through AppendLine, so the text carries two line breaks, one
                // after each part.
                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-03072025"));

                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-03-07
        // </summary>
        public bool GuardarMy7_03072025()
        {
            // AppendLine-based save-then-call, the same as GuardarMy7_02072025 apart from the
            // FinMy argument.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-03072025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            // The call is skipped if the save returns false.
            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Drop, build with line breaks, save, call. The result is false from the first step that
        /// fails.
        /// </summary>
        public bool GuardarSql7_04072025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-04072025"));

                // Saves the newline-separated text only after a successful drop.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-04-07
        // </summary>
        public bool GuardarMy7_04072025()
        {
            // Each part is followed by Environment.NewLine before the text is saved.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-04072025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            // The call depends on the save returning true.
            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Same AppendLine-based Sql chain. A false drop returns false with no text built.
        /// </summary>
        public bool GuardarSql7_05072025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-05072025"));

                // The save result replaces the drop's true and gates the call.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-05-07
        // </summary>
        public bool GuardarMy7_05072025()
        {
            // Builds newline-separated text, saves it, then calls "upmy" only on a successful
            // save.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-05072025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Follows the AppendLine form of the Sql chain. The blank line before the guard below
        /// changes nothing.
        /// </summary>
        public bool GuardarSql7_06072025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-06072025"));

                // Reached only after the drop returns true.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());

                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-06-07
        // </summary>
        public bool GuardarMy7_06072025()
        {
            // Same AppendLine-based save and call as the other recent GuardarMy methods.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-06072025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            // No call is made when the save reports false.
            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Three guarded steps using AppendLine; the bool returned is the last step that ran.
        /// </summary>
        public bool GuardarSql7_07072025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-07072025"));

                // The saved text contains a line break after the InicioSql part and another after
                // the FinSql part.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-07-07
        // </summary>
        public bool GuardarMy7_07072025()
        {
            // Save-then-call under "upmy". The FinMy argument is the only change from its
            // AppendLine-based neighbours.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-07072025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            // The call runs only after a successful save.
            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Same drop, build, save and call sequence, with parts joined by AppendLine.
        /// </summary>
        public bool GuardarSql7_08072025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-08072025"));

                // Runs only after a successful drop; its result decides whether LlamarSpNubeCfdi
                // is called.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            return guardado;
        }

        // <summary>
        // Ok! 2025-08-07
        // </summary>
        public bool GuardarMy7_08072025()
        {
            // Last GuardarMy method: AppendLine-built text, saved and then called under "upmy" if
            // the save succeeds.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(ClassC.InicioMy("upmy"));
            sb.AppendLine(ClassC.FinMy("7-08072025"));

            bool guardado = ClassC.GuardarSpNubeCfdiMy(sb.ToString());

            if (guardado)
                guardado = ClassC.LlamarSpNubeCfdiMy("upmy");

            return guardado;
        }

        /// <summary>
        /// Last GuardarSql method: same guarded chain, with no GuardarMy method paired with the
        /// same FinSql argument.
        /// </summary>
        public bool GuardarSql7_09072025()
        {
            bool guardado = ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");

            if (guardado)
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(ClassC.InicioSql("upsql"));
                sb.AppendLine(ClassC.FinSql("7-09072025"));

                // Saves the newline-separated text once the drop has succeeded.
                guardado = ClassC.GuardarSpNubeCfdi(sb.ToString());
                if (guardado)
                    guardado = ClassC.LlamarSpNubeCfdi("upsql");
            }

            // False if any of the drop, save or call steps that ran returned false.
            return guardado;
        }
    }
}
