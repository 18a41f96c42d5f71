/*
 * Brings the local database up to one version code at a time. ActualizarLocalJalmenia takes the
 * code string and uses a switch to pick the one GuardarSql method whose name carries the same
 * code, then returns that method's bool. Each GuardarSql method drives the single ClassC helper
 * through a fixed order, drop then store then call, on the one procedure name upsql. The body text
 * is built in three ways across the methods: string concatenation, StringBuilder.Append, and
 * StringBuilder.AppendLine, which adds a line break after each piece. Only two methods add
 * statements of their own between the start and end pieces; the rest pass nothing but the code
 * literal to FinSql.
 */
using MySql.Data.MySqlClient;
using System;
using System.Linq;
using System.Text;

namespace ZalviVan
{
    /// <summary>
    /// Applies one version code to the local database. Every GuardarSql method uses the same
    /// procedure name, upsql, and runs three steps in order: drop upsql, store a new body built
    /// from InicioSql, any extra statements and FinSql, then call upsql. A method returns true only
    /// when all three steps return true. The first step that returns false skips the rest. Methods
    /// are independent of each other. Applying one code never runs the statements of another, so a
    /// caller that needs several codes must call ActualizarLocalJalmenia once per code, in the order
    /// it wants.
    /// </summary>
    public class claseActualizarLocalJalmenia
    {
        /// <summary>
        /// ClassC is the only field and is created with each instance, so every GuardarSql call on
        /// one object goes through the same helper. Anything that carries over from one call to the
        /// next lives in ClassC or in the database, not in this class.
        /// </summary>
        claseConexion ClassC = new claseConexion();
        /// <summary>
        /// Has no body of its own. By the time it runs, the field initializer has already created
        /// ClassC, so a new object can be used for ActualizarLocalJalmenia or any GuardarSql method
        /// at once.
        /// </summary>
        public claseActualizarLocalJalmenia() { }

        /// <summary>
        /// Applies code "6-27092024" with nothing between the start and end pieces. The nested ifs
        /// give the short-circuit: respuesta holds the result of the last step that ran, so a false
        /// from the drop or the store is what comes back, and the later steps never run.
        /// </summary>
        public bool GuardarSql6_27092024()
        {
            // IF EXISTS lets this succeed when no upsql is present, as on a first run against a
            // fresh database. Dropping before storing clears whatever body the previous code left
            // under the same shared name.
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                // The name passed here must be the same upsql that is dropped above and called
                // below. If they differed, the call would run a procedure other than the one just
                // stored.
                string sql = ClassC.InicioSql("upsql");
                // The + operator joins the two pieces with no separator, so any line break or
                // statement end between them has to come from the text ClassC returns. A null
                // piece is treated as empty by C# string concatenation and throws nothing here.
                sql = sql + ClassC.FinSql("6-27092024");
                // Reached only after the drop returned true. If this returns false, the old upsql
                // is already dropped and this method does not put it back.
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    // The call's result becomes the method's result, so a failure reported here
                    // makes the code count as not applied. The stored body is not dropped
                    // afterwards and stays as upsql until the next drop.
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            // Worked trace: drop true, store true, call false gives false. Drop false gives false
            // with no text built at all. Only the path true, true, true returns true.
            return respuesta;

        }

        /// <summary>
        /// Applies code "6-28102024" with the base steps only. The FinSql literal must equal the
        /// case label "6-28102024" in ActualizarLocalJalmenia.
        /// </summary>
        public bool GuardarSql6_28102024()
        {
            // Every method drops and stores this same name. If two callers applied codes at once
            // against one database, one caller's body could be replaced before its own call runs.
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-28102024");
                // The text handed to the store is the two pieces back to back. For example, a
                // 60-character start and a 30-character end give a 90-character string, with
                // nothing inserted between them.
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    // Runs only when both earlier steps returned true, and its bool overwrites
                    // respuesta, so the return below reports this call alone.
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "6-01112024" with the base steps. The switch reaches it only with that
        /// exact string. Because the method is public, a direct call skips the switch and applies
        /// this code no matter what string the caller holds.
        /// </summary>
        public bool GuardarSql6_01112024()
        {
            // A false here returns at once. The drop is the step that reported failure, so nothing
            // in this method can say whether an older upsql is still present.
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // The literal here and the case label in ActualizarLocalJalmenia are the only link
                // between them. The underscore in the method name stands for the hyphen in
                // "6-01112024".
                sql = sql + ClassC.FinSql("6-01112024");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "6-09112024" with only the start and end pieces. Running it again repeats all
        /// three steps and rebuilds the same body; the method keeps no record that the code was
        /// already applied.
        /// </summary>
        public bool GuardarSql6_09112024()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // Nothing is appended beyond the end piece, so the stored body holds only what
                // InicioSql and FinSql produce for this code.
                sql = sql + ClassC.FinSql("6-09112024");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    // The procedure is run by the fixed name "upsql", not by anything returned
                    // from the store. The call therefore relies on the body having been stored
                    // under that name.
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "6-10112024" through the same three-step chain. A false result does not say
        /// which step failed, since the drop, the store and the call all report through the one
        /// bool.
        /// </summary>
        public bool GuardarSql6_10112024()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-10112024");
                // No try or catch surrounds the ClassC calls. An exception thrown by any of them
                // leaves this method unhandled instead of becoming false, and reaches the caller
                // of ActualizarLocalJalmenia.
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "6-15112024" with the base steps. An exception from a ClassC call passes
        /// straight through this method, because nothing here converts it into a false result.
        /// </summary>
        public bool GuardarSql6_15112024()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // Only the code literal varies between this method and its base-step neighbours.
                // The start piece is asked for with the same name in every one of them.
                sql = sql + ClassC.FinSql("6-15112024");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "6-26112024" by drop, store and call on upsql. The only input that differs from
        /// its neighbours is the literal given to FinSql.
        /// </summary>
        public bool GuardarSql6_26112024()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-26112024");
                // A true here with a false from the call below still returns false, even though a
                // new body was stored.
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }


        /// <summary>
        /// Applies "6-01122024". Traced through the switch, ActualizarLocalJalmenia("6-01122024")
        /// matches that label, calls this method, and returns this method's bool unchanged.
        /// </summary>
        public bool GuardarSql6_01122024()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // If the literal and the case label ever disagree, the switch still routes here
                // but the body carries a different code than the one requested.
                sql = sql + ClassC.FinSql("6-01122024");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }


        /// <summary>
        /// Applies "6-03122024" with the base steps. The first false ends the chain, so a failed
        /// drop means the store and the call are never attempted.
        /// </summary>
        public bool GuardarSql6_03122024()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // Plain concatenation of two strings. With either piece null, the result is just
                // the other piece, and the store receives that.
                sql = sql + ClassC.FinSql("6-03122024");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "6-04122024". The three ClassC calls take only strings built here, so the
        /// outcome depends on ClassC and the database, not on any other state of this object.
        /// </summary>
        public bool GuardarSql6_04122024()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // This literal is the only thing the method changes in the body, so it alone ties
                // this method's run to the code requested.
                sql = sql + ClassC.FinSql("6-04122024");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "6-05122024" with the base steps. Each step overwrites respuesta, so its final
        /// value is always that of the last step that ran.
        /// </summary>
        public bool GuardarSql6_05122024()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // Two pieces and one + operator; the string is complete before the store is
                // called, and the store sees it only once.
                sql = sql + ClassC.FinSql("6-05122024");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "6-06122024" to the local database. It uses the same drop text as every other
        /// method, so at any moment at most one upsql exists for all codes.
        /// </summary>
        public bool GuardarSql6_06122024()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // Built from the start piece and this code's end piece only; no statement of its
                // own sits between them.
                sql = sql + ClassC.FinSql("6-06122024");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }


        /// <summary>
        /// Applies "6-07122024" through the chain. Nothing here checks which codes ran before;
        /// calling it ahead of earlier codes is not prevented by this class.
        /// </summary>
        public bool GuardarSql6_07122024()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // Concatenated without a separator, like the other string-built methods of the 6
                // series.
                sql = sql + ClassC.FinSql("6-07122024");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "6-08122024" with the base steps. It returns true only when the drop, the store
        /// and the call each returned true, in that order.
        /// </summary>
        public bool GuardarSql6_08122024()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // The end piece is the only part that names the code; the start piece is the same
                // request for upsql as everywhere else.
                sql = sql + ClassC.FinSql("6-08122024");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "6-09122024". The drop line is a full statement with its own semicolon, so
        /// it is sent to ClassC whole and not put together from pieces.
        /// </summary>
        public bool GuardarSql6_09122024()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // Concatenation joins the two pieces directly. Any separator the procedure text
                // needs must already be at the end of the start piece or the start of the end
                // piece.
                sql = sql + ClassC.FinSql("6-09122024");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "6-10122024" with the base steps. A direct call and a call through the switch
        /// with "6-10122024" do exactly the same work.
        /// </summary>
        public bool GuardarSql6_10122024()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // This literal matches the case label that routes to this method, which is what
                // keeps the switch and the stored body in step.
                sql = sql + ClassC.FinSql("6-10122024");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "6-11122024", the last code of the 6 series handled here. It is built the same
        /// way as the rest of that series, by string concatenation.
        /// </summary>
        public bool GuardarSql6_11122024()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // With a 50-character start and a 35-character end, the stored text is exactly 85
                // characters, since + adds nothing between them.
                sql = sql + ClassC.FinSql("6-11122024");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-01012025". It is one of only two methods that put a statement of their own
        /// inside the body, here an UPDATE between the start and end pieces, so that statement runs
        /// only when upsql is called.
        /// </summary>
        public bool GuardarSql7_01012025()
        {
            // The drop comes first here too, so the UPDATE below never runs from an older body
            // left under the same name.
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                // The UPDATE must follow the start piece and come before the end piece to become
                // part of the procedure body rather than stand outside it.
                string sql = ClassC.InicioSql("upsql");
                // Sets ver_apprestcomandero to the same literal that FinSql receives below, so
                // changing the code means changing both. Only the row with ver_id = 1 is touched;
                // with no such row the UPDATE changes nothing and raises no error. The trailing
                // Environment.NewLine makes the end piece start on a new line.
                sql = sql + "UPDATE versatile SET ver_apprestcomandero = '7-01012025' WHERE ver_id = 1;" + Environment.NewLine;
                // The end piece goes on after the UPDATE line, so the body order is start, UPDATE,
                // end.
                sql = sql + ClassC.FinSql("7-01012025");
                // The full text, with the UPDATE in it, goes to the store in one string. A false
                // here means the UPDATE was never run.
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    // Calling upsql is what actually runs the UPDATE. If this returns false, the
                    // version column may be left unchanged, and the method returns false.
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            // True only if the drop, the store with the UPDATE, and the call all returned true.
            return respuesta;
        }

        /// <summary>
        /// Applies "7-02012025" with the base steps. Unlike the method just above, no statement of
        /// its own sits between the pieces.
        /// </summary>
        public bool GuardarSql7_02012025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // Concatenated directly onto the start piece; there is no Environment.NewLine here
                // as there is in the 7-01012025 method.
                sql = sql + ClassC.FinSql("7-02012025");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "7-03012025". The three-step chain and its short-circuit are the same as in
        /// the concatenation methods above it.
        /// </summary>
        public bool GuardarSql7_03012025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // Only this literal distinguishes the stored body from that of the neighbouring
                // codes.
                sql = sql + ClassC.FinSql("7-03012025");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-04012025" with the base steps. Reached from the switch only with that exact,
        /// case-sensitive string.
        /// </summary>
        public bool GuardarSql7_04012025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // The hyphen in this literal is written as an underscore in the method name. That
                // is the only difference between the two spellings.
                sql = sql + ClassC.FinSql("7-04012025");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-05012025". A failure in any step gives false without saying which step
        /// failed, so a caller that needs the cause has to get it elsewhere.
        /// </summary>
        public bool GuardarSql7_05012025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // Two pieces joined with +; a null from either ClassC method leaves just the other
                // piece.
                sql = sql + ClassC.FinSql("7-05012025");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }


        /// <summary>
        /// Applies "7-01022025" through drop, store and call. This code keeps no state in the
        /// class, so applying it twice runs the same three steps twice.
        /// </summary>
        public bool GuardarSql7_01022025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // The literal decides what the end piece is asked for; the start piece is
                // requested the same way as in every method.
                sql = sql + ClassC.FinSql("7-01022025");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-02022025", the last method here built with plain string concatenation. From
        /// the next method on, the body is built with a StringBuilder.
        /// </summary>
        public bool GuardarSql7_02022025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                string sql = ClassC.InicioSql("upsql");
                // Joined with no separator, giving the same text that the StringBuilder.Append
                // form below would give for the same pieces.
                sql = sql + ClassC.FinSql("7-02022025");
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql);
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-03022025". This is the first method that builds the body in a StringBuilder
        /// with Append, which gives the same text as the + form but keeps the pieces in one buffer
        /// until ToString.
        /// </summary>
        public bool GuardarSql7_03022025()
        {
            // The drop is still a plain string; only the body, which can grow with more
            // statements, uses the StringBuilder.
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                // A fresh builder per run, so no text from an earlier call can carry into this
                // body.
                StringBuilder sql = new StringBuilder();
                // Append adds the start piece with nothing after it. Appending a null string adds
                // nothing and throws nothing.
                sql.Append(ClassC.InicioSql("upsql"));
                // Appended right after the start piece with no separator, just as + would join
                // them.
                sql.Append(ClassC.FinSql("7-03022025"));
                // ToString takes the whole buffer once, so the store sees start and end together.
                // For example, 40 and 25 characters give 65.
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    // The call runs only if the store succeeded, and its bool becomes the method's
                    // result.
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            // Same result rule as the string-built methods: true only when all three steps
            // returned true.
            return respuesta;
        }

        /// <summary>
        /// Applies "7-01032025" with the Append form. Nothing is added between the start and end
        /// pieces.
        /// </summary>
        public bool GuardarSql7_01032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Append puts the end piece straight after the start piece, so the two meet with
                // no line break unless the pieces carry one.
                sql.Append(ClassC.FinSql("7-01032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "7-02032025". Through the switch, the label "7-02032025" calls this method
        /// and returns its bool unchanged.
        /// </summary>
        public bool GuardarSql7_02032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The end piece for this code; it is the only piece whose input differs from the
                // neighbouring methods.
                sql.Append(ClassC.FinSql("7-02032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-13032025" with the base steps in a StringBuilder. If the drop returns false,
        /// the builder is never created.
        /// </summary>
        public bool GuardarSql7_13032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Appended with no separator after the start piece.
                sql.Append(ClassC.FinSql("7-13032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }


        /// <summary>
        /// Applies "7-14032025". An exception from a ClassC call is not caught here and leaves the
        /// method instead of a false result.
        /// </summary>
        public bool GuardarSql7_14032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Same literal as the switch label that routes to this method.
                sql.Append(ClassC.FinSql("7-14032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }


        /// <summary>
        /// Applies code "7-15032025" through drop, store and call. Every false path ends at the
        /// single return at the bottom.
        /// </summary>
        public bool GuardarSql7_15032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The builder holds only two pieces, so the stored text is their plain
                // concatenation.
                sql.Append(ClassC.FinSql("7-15032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }


        /// <summary>
        /// Applies "7-16032025" with the Append form. Calling it again repeats the drop and
        /// rebuilds the body from scratch.
        /// </summary>
        public bool GuardarSql7_16032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // No statement of its own is appended before this end piece.
                sql.Append(ClassC.FinSql("7-16032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }


        /// <summary>
        /// Applies "7-17032025". The result is the bool of the last step that ran, so a false from
        /// the store is returned as is.
        /// </summary>
        public bool GuardarSql7_17032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The end piece for "7-17032025", written straight after the start piece.
                sql.Append(ClassC.FinSql("7-17032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }


        /// <summary>
        /// Applies code "7-18032025" with the base steps. A direct call skips the switch and
        /// applies this code unconditionally.
        /// </summary>
        public bool GuardarSql7_18032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Only this literal separates this method's body from the ones before and after
                // it.
                sql.Append(ClassC.FinSql("7-18032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }


        /// <summary>
        /// Applies "7-19032025". The three ClassC calls always come in the order drop, store, call,
        /// and a later one never runs before an earlier one succeeds.
        /// </summary>
        public bool GuardarSql7_19032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Appended with no line break, as in the other Append methods.
                sql.Append(ClassC.FinSql("7-19032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "7-20032025" with the Append form. Reached from the switch only with that exact
        /// string; a trailing space would miss the label.
        /// </summary>
        public bool GuardarSql7_20032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The end piece for this code, added directly after the start piece.
                sql.Append(ClassC.FinSql("7-20032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies code "7-21032025". If the store returns false, the call is skipped, and the old
        /// upsql, already dropped, is not put back.
        /// </summary>
        public bool GuardarSql7_21032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The literal must match the label "7-21032025" in the switch for the two to stay
                // in step.
                sql.Append(ClassC.FinSql("7-21032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "7-22032025" through the three-step chain. The builder is local, so separate
        /// calls on one object never share body text.
        /// </summary>
        public bool GuardarSql7_22032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Appended after the start piece; nothing else is added.
                sql.Append(ClassC.FinSql("7-22032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "7-23032025" with the base steps. Its only difference from the previous method
        /// is the code literal.
        /// </summary>
        public bool GuardarSql7_23032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The end piece is requested for this code alone.
                sql.Append(ClassC.FinSql("7-23032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies code "7-24032025". A true return means the call of upsql reported success, not
        /// just that the body was stored.
        /// </summary>
        public bool GuardarSql7_24032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Two appends, start then end, and nothing between them.
                sql.Append(ClassC.FinSql("7-24032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "7-25032025" with the Append form. A false from the drop returns false with no
        /// body built and no store attempted.
        /// </summary>
        public bool GuardarSql7_25032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The literal for this code, matching its case label.
                sql.Append(ClassC.FinSql("7-25032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "7-26032025". Because the procedure name is shared, running this while another
        /// code is being applied to the same database can mix their bodies.
        /// </summary>
        public bool GuardarSql7_26032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The end piece is appended straight after the start piece.
                sql.Append(ClassC.FinSql("7-26032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies code "7-27032025" with the base steps. Exceptions from ClassC are not turned
        /// into false here.
        /// </summary>
        public bool GuardarSql7_27032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Only this literal changes from method to method in this run of Append methods.
                sql.Append(ClassC.FinSql("7-27032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "7-28032025" through drop, store and call. Each run rebuilds the body, so
        /// nothing from an earlier run of this code is reused.
        /// </summary>
        public bool GuardarSql7_28032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Added with no separator, giving start and end back to back.
                sql.Append(ClassC.FinSql("7-28032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "7-29032025". Through the switch, ActualizarLocalJalmenia("7-29032025") comes
        /// here and returns this bool.
        /// </summary>
        public bool GuardarSql7_29032025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The end piece for this code and nothing more.
                sql.Append(ClassC.FinSql("7-29032025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies code "7-01042025" with the Append form. Calling the codes in order is up to the
        /// caller; this method does not check which codes came before.
        /// </summary>
        public bool GuardarSql7_01042025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The literal here and the switch label are the same string, which is what routes
                // a request for this code to this body.
                sql.Append(ClassC.FinSql("7-01042025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "7-02042025" with the base steps. The result is true only if the call of upsql
        /// also returned true.
        /// </summary>
        public bool GuardarSql7_02042025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Appended right after the start piece.
                sql.Append(ClassC.FinSql("7-02042025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "7-03042025". A false from the store means the call is never made and false
        /// comes back.
        /// </summary>
        public bool GuardarSql7_03042025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The only part of the body that names this code.
                sql.Append(ClassC.FinSql("7-03042025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies code "7-04042025" through the three-step chain. No class state is changed by a
        /// run, so a failed run can simply be repeated.
        /// </summary>
        public bool GuardarSql7_04042025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // End piece for this code, with no separator before it.
                sql.Append(ClassC.FinSql("7-04042025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "7-05042025" with the Append form. The drop text is the same fixed statement as
        /// in every method.
        /// </summary>
        public bool GuardarSql7_05042025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The literal matches the case label "7-05042025".
                sql.Append(ClassC.FinSql("7-05042025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-06042025". An exception from any ClassC call passes through unhandled; only
        /// false results take the short-circuit.
        /// </summary>
        public bool GuardarSql7_06042025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Appended directly after the start piece.
                sql.Append(ClassC.FinSql("7-06042025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "7-07042025" with the base steps. It is routed from the switch by its exact
        /// label.
        /// </summary>
        public bool GuardarSql7_07042025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The end piece for this code; nothing else goes into the builder.
                sql.Append(ClassC.FinSql("7-07042025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-08042025" through drop, store and call. The call uses the fixed name, so it
        /// runs whatever is stored as upsql when it executes.
        /// </summary>
        public bool GuardarSql7_08042025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The literal and the method name's suffix name the same code.
                sql.Append(ClassC.FinSql("7-08042025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-09042025" with the Append form. Its text is the plain join of the start and
        /// end pieces.
        /// </summary>
        public bool GuardarSql7_09042025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Added with no line break before it.
                sql.Append(ClassC.FinSql("7-09042025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "7-10042025", the last of this group. It follows the same drop, store, call
        /// order.
        /// </summary>
        public bool GuardarSql7_10042025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The end piece for this code alone.
                sql.Append(ClassC.FinSql("7-10042025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }


        /// <summary>
        /// Applies "7-01052025" with the base steps. A false result carries no detail about which
        /// ClassC call failed.
        /// </summary>
        public bool GuardarSql7_01052025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Appended straight after the start piece.
                sql.Append(ClassC.FinSql("7-01052025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-02052025". The builder is created only after the drop succeeds, so a failed
        /// drop costs no string work.
        /// </summary>
        public bool GuardarSql7_02052025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The literal that ties this body to the switch label "7-02052025".
                sql.Append(ClassC.FinSql("7-02052025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "7-03052025" through the chain. Calling it directly and calling it through
        /// the switch with its label do the same work.
        /// </summary>
        public bool GuardarSql7_03052025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Added after the start piece with nothing between.
                sql.Append(ClassC.FinSql("7-03052025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-04052025" with the Append form. The method returns false as soon as any step
        /// reports false.
        /// </summary>
        public bool GuardarSql7_04052025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // End piece for this code.
                sql.Append(ClassC.FinSql("7-04052025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-05052025". Running it twice repeats the drop, store and call; the class keeps
        /// no record of the first run.
        /// </summary>
        public bool GuardarSql7_05052025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The literal matches the case label for this method.
                sql.Append(ClassC.FinSql("7-05052025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "7-06052025" with the base steps. The stored body is left in place after
        /// the call, whatever the call returns.
        /// </summary>
        public bool GuardarSql7_06052025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Appended with no separator.
                sql.Append(ClassC.FinSql("7-06052025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "7-07052025" through drop, store and call. Only the FinSql literal varies from
        /// its neighbours.
        /// </summary>
        public bool GuardarSql7_07052025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The end piece for this code and nothing else.
                sql.Append(ClassC.FinSql("7-07052025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-08052025". A true drop and a false store give false, with upsql not called.
        /// </summary>
        public bool GuardarSql7_08052025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Written straight after the start piece.
                sql.Append(ClassC.FinSql("7-08052025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies code "7-09052025" with the Append form. It is reached from the switch by that
        /// exact, case-sensitive label.
        /// </summary>
        public bool GuardarSql7_09052025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The literal for this code, added last.
                sql.Append(ClassC.FinSql("7-09052025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "7-10052025" with the base steps. No try or catch here, so ClassC exceptions go
        /// to the caller.
        /// </summary>
        public bool GuardarSql7_10052025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Appended right after the start piece.
                sql.Append(ClassC.FinSql("7-10052025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-11052025". The chain ends at the first false, and the return reports that
        /// value.
        /// </summary>
        public bool GuardarSql7_11052025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // The end piece whose literal names this code.
                sql.Append(ClassC.FinSql("7-11052025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }
        /// <summary>
        /// Applies code "7-12052025" through the three-step chain. It shares the upsql name with
        /// every other method, so it replaces whatever body was stored before.
        /// </summary>
        public bool GuardarSql7_12052025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Added with no separator, as in every Append method.
                sql.Append(ClassC.FinSql("7-12052025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }


        /// <summary>
        /// Applies "7-01072025", the last method built with Append. From the next method on,
        /// AppendLine adds a line break after each piece.
        /// </summary>
        public bool GuardarSql7_01072025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(ClassC.InicioSql("upsql"));
                // Joined directly to the start piece with no line break between them.
                sql.Append(ClassC.FinSql("7-01072025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-02072025". This is the first method that uses AppendLine, so the start piece
        /// and the end piece are each followed by Environment.NewLine and the stored text ends with
        /// a line break.
        /// </summary>
        public bool GuardarSql7_02072025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                // AppendLine writes the start piece and then a line break. Given a null string, it
                // writes only the line break.
                sql.AppendLine(ClassC.InicioSql("upsql"));
                // The end piece begins on its own line because of the line break above, and gets
                // one of its own after it. For example, with 40 and 25 characters, the text is 65
                // characters plus two NewLine sequences, 69 where NewLine is two characters.
                sql.AppendLine(ClassC.FinSql("7-02072025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-03072025" with the AppendLine form; each piece ends with a line break.
        /// </summary>
        public bool GuardarSql7_03072025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                // Its own line after the start piece, then a trailing line break.
                sql.AppendLine(ClassC.FinSql("7-03072025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "7-04072025". Apart from the line breaks AppendLine adds, the body is the
        /// same start and end pieces as in the earlier forms.
        /// </summary>
        public bool GuardarSql7_04072025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                // The literal matches the label "7-04072025" in the switch.
                sql.AppendLine(ClassC.FinSql("7-04072025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-05072025" through drop, store and call. The short-circuit is unchanged by the
        /// switch to AppendLine.
        /// </summary>
        public bool GuardarSql7_05072025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                // End piece on its own line.
                sql.AppendLine(ClassC.FinSql("7-05072025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-06072025" with the base steps. A false from the drop returns at once, before
        /// the builder exists.
        /// </summary>
        public bool GuardarSql7_06072025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                // The end piece for this code, followed by a line break.
                sql.AppendLine(ClassC.FinSql("7-06072025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "7-07072025". The stored text ends with Environment.NewLine, since the last
        /// piece is added with AppendLine.
        /// </summary>
        public bool GuardarSql7_07072025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code; nothing else sits between the start and end lines.
                sql.AppendLine(ClassC.FinSql("7-07072025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-08072025" with the AppendLine form. Exceptions from ClassC are not caught
        /// here.
        /// </summary>
        public bool GuardarSql7_08072025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                // Added on its own line after the start piece.
                sql.AppendLine(ClassC.FinSql("7-08072025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-09072025". Through the switch, the label "7-09072025" calls this method and
        /// its bool is returned unchanged.
        /// </summary>
        public bool GuardarSql7_09072025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                // The end piece, then a line break.
                sql.AppendLine(ClassC.FinSql("7-09072025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "7-10072025" through the chain. Running it again rebuilds the same text and
        /// repeats all three steps.
        /// </summary>
        public bool GuardarSql7_10072025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                // The literal matching this code's case label.
                sql.AppendLine(ClassC.FinSql("7-10072025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-11072025" with the base steps. A true return requires the call of upsql to
        /// report success.
        /// </summary>
        public bool GuardarSql7_11072025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                // On its own line, with a line break after.
                sql.AppendLine(ClassC.FinSql("7-11072025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-12072025". Because the name upsql is shared, this run replaces any body an
        /// earlier code stored.
        /// </summary>
        public bool GuardarSql7_12072025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code, added with AppendLine.
                sql.AppendLine(ClassC.FinSql("7-12072025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "7-13072025" with the AppendLine form. The method reads nothing from the
        /// class except ClassC.
        /// </summary>
        public bool GuardarSql7_13072025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                // The literal here is the only difference from the methods around it.
                sql.AppendLine(ClassC.FinSql("7-13072025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-14072025" through drop, store and call, stopping at the first false.
        /// </summary>
        public bool GuardarSql7_14072025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                // Placed on the line after the start piece.
                sql.AppendLine(ClassC.FinSql("7-14072025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "7-15072025". A false from the store skips the call and is returned as is.
        /// </summary>
        public bool GuardarSql7_15072025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                // The end piece for "7-15072025", ending in a line break.
                sql.AppendLine(ClassC.FinSql("7-15072025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "7-16072025", the last of this group, with the base steps.
        /// </summary>
        public bool GuardarSql7_16072025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code; it matches its switch label.
                sql.AppendLine(ClassC.FinSql("7-16072025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            return respuesta;
        }



        /// <summary>
        /// Applies "7-01092025" with the AppendLine form and the single nested-if chain. The
        /// methods after it return false explicitly at each failed step.
        /// </summary>
        public bool GuardarSql7_01092025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(ClassC.InicioSql("upsql"));
                // End piece on its own line.
                sql.AppendLine(ClassC.FinSql("7-01092025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(sql.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                }
            }
            // As in the nested-if methods before it, this is the value of the last step that ran.
            return respuesta;

        }

        /// <summary>
        /// Applies "7-02092025". This is the first method that returns false directly at each
        /// failed step. The result is the same as in the nested-if form: false at the first failing
        /// step, true only after all three succeed.
        /// </summary>
        public bool GuardarSql7_02092025()
        {
            // A false drop jumps to the final else below and returns false. Nothing is built or
            // stored.
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                // Named stb here; it plays the same role as the sql builder in the earlier
                // methods.
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                stb.AppendLine(ClassC.FinSql("7-02092025"));
                // A false store takes the else at the end of this block and returns false without
                // calling upsql.
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    // The call's bool is kept in respuesta and checked on the next line.
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    // The empty true branch lets control fall through to the final return; the
                    // else returns false straight away.
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    // Reached when the store returned false.
                    return false;
                }
            }
            else
            {
                // Reached when the drop returned false.
                return false;
            }
            // Every path that gives false has returned before this line, so respuesta is always
            // true when it is reached.
            return respuesta;

        }

        /// <summary>
        /// Applies "7-03092025" with the explicit-return form. Each failing step has its own return
        /// false.
        /// </summary>
        public bool GuardarSql7_03092025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code on its own line.
                stb.AppendLine(ClassC.FinSql("7-03092025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    // A false from the call returns at once; a true falls through to the final
                    // return.
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // Only reached after the drop, the store and the call all returned true.
            return respuesta;

        }

        /// <summary>
        /// Applies code "7-04092025". Traced: drop true, store false returns false from the store's
        /// else branch, and the call never runs.
        /// </summary>
        public bool GuardarSql7_04092025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal matching the label "7-04092025".
                stb.AppendLine(ClassC.FinSql("7-04092025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "7-05092025" with the explicit-return form. Exceptions from ClassC are not
        /// caught and leave the method.
        /// </summary>
        public bool GuardarSql7_05092025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The end piece, then a line break.
                stb.AppendLine(ClassC.FinSql("7-05092025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "7-06092025". Its three early returns and the final return give the same results
        /// as the shorter nested-if form.
        /// </summary>
        public bool GuardarSql7_06092025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code.
                stb.AppendLine(ClassC.FinSql("7-06092025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies code "7-07092025" through drop, store and call, returning false at the first
        /// step that fails.
        /// </summary>
        public bool GuardarSql7_07092025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // Added on its own line after the start piece.
                stb.AppendLine(ClassC.FinSql("7-07092025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "7-08092025". Reached from the switch only with that exact label; a direct call
        /// skips the switch.
        /// </summary>
        public bool GuardarSql7_08092025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code.
                stb.AppendLine(ClassC.FinSql("7-08092025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "7-09092025", the last of this group, with the explicit-return form.
        /// </summary>
        public bool GuardarSql7_09092025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal that ties this method to its case label.
                stb.AppendLine(ClassC.FinSql("7-09092025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies code "7-01112025". A true return means all three ClassC calls returned true, in
        /// order.
        /// </summary>
        public bool GuardarSql7_01112025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece on its own line, with the line break after it.
                stb.AppendLine(ClassC.FinSql("7-01112025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "7-02112025" with the explicit-return form. It shares the upsql name, so running
        /// it replaces the body stored before.
        /// </summary>
        public bool GuardarSql7_02112025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code.
                stb.AppendLine(ClassC.FinSql("7-02112025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "7-03112025". A false drop returns at once, without creating the builder.
        /// </summary>
        public bool GuardarSql7_03112025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // Appended on the line after the start piece.
                stb.AppendLine(ClassC.FinSql("7-03112025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies code "7-04112025" through drop, store and call. The method keeps no record
        /// between runs.
        /// </summary>
        public bool GuardarSql7_04112025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The end piece matching the label "7-04112025".
                stb.AppendLine(ClassC.FinSql("7-04112025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "7-05112025" with the base steps. A false result does not say which step failed.
        /// </summary>
        public bool GuardarSql7_05112025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece followed by a line break.
                stb.AppendLine(ClassC.FinSql("7-05112025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "7-06112025". Through the switch, the label "7-06112025" comes here and the
        /// switch returns this bool.
        /// </summary>
        public bool GuardarSql7_06112025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code and nothing else.
                stb.AppendLine(ClassC.FinSql("7-06112025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies code "7-07112025" with the explicit-return form. ClassC exceptions go to the
        /// caller unhandled.
        /// </summary>
        public bool GuardarSql7_07112025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // On its own line after the start piece.
                stb.AppendLine(ClassC.FinSql("7-07112025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "7-08112025". If the call fails after a true store, the new body stays stored
        /// and false is returned.
        /// </summary>
        public bool GuardarSql7_08112025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code.
                stb.AppendLine(ClassC.FinSql("7-08112025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "7-09112025" through the chain, returning false at the first failing step.
        /// </summary>
        public bool GuardarSql7_09112025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal matching this code's case label.
                stb.AppendLine(ClassC.FinSql("7-09112025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies code "7-10112025" with the base steps. Only this literal differs from its
        /// neighbours.
        /// </summary>
        public bool GuardarSql7_10112025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // Added with AppendLine, so it ends with a line break.
                stb.AppendLine(ClassC.FinSql("7-10112025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "7-11112025", the last of this group, with the explicit-return form.
        /// </summary>
        public bool GuardarSql7_11112025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code.
                stb.AppendLine(ClassC.FinSql("7-11112025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "7-01122025". A direct call and a call through the switch with its label do the
        /// same work.
        /// </summary>
        public bool GuardarSql7_01122025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code on its own line.
                stb.AppendLine(ClassC.FinSql("7-01122025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies code "7-02122025" through drop, store and call. Each run starts with a fresh
        /// builder.
        /// </summary>
        public bool GuardarSql7_02122025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece matching the label "7-02122025".
                stb.AppendLine(ClassC.FinSql("7-02122025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "7-03122025" with the explicit-return form. The final return is reached only
        /// after three true steps.
        /// </summary>
        public bool GuardarSql7_03122025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // Added after the start piece, ending in a line break.
                stb.AppendLine(ClassC.FinSql("7-03122025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "7-04122025". Running it again repeats every step against the same upsql name.
        /// </summary>
        public bool GuardarSql7_04122025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code.
                stb.AppendLine(ClassC.FinSql("7-04122025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies code "7-05122025", the last code of the 7 series handled here, with the base
        /// steps.
        /// </summary>
        public bool GuardarSql7_05122025()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code on its own line.
                stb.AppendLine(ClassC.FinSql("7-05122025"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "8-01012026", the first code of the 8 series. It has the same explicit-return
        /// form and base steps as the late 7 series.
        /// </summary>
        public bool GuardarSql8_01012026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal matching the label "8-01012026".
                stb.AppendLine(ClassC.FinSql("8-01012026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "8-02012026". A false from any step returns false at once.
        /// </summary>
        public bool GuardarSql8_02012026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece on its own line.
                stb.AppendLine(ClassC.FinSql("8-02012026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies code "8-03012026" through drop, store and call. No statement of its own sits in
        /// the body.
        /// </summary>
        public bool GuardarSql8_03012026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code.
                stb.AppendLine(ClassC.FinSql("8-03012026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "8-04012026" with the base steps. ClassC exceptions are not caught here.
        /// </summary>
        public bool GuardarSql8_04012026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // Added with AppendLine after the start piece.
                stb.AppendLine(ClassC.FinSql("8-04012026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "8-05012026". Through the switch, the label "8-05012026" reaches this method.
        /// </summary>
        public bool GuardarSql8_05012026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code.
                stb.AppendLine(ClassC.FinSql("8-05012026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies "8-06012026". It is the second method with statements of its own: six ALTER
        /// TABLE statements that drop columns from zzsucursales. They become part of the upsql body
        /// and run only when the procedure is called.
        /// </summary>
        public bool GuardarSql8_06012026()
        {
            // The drop still comes first, so an older body under the same name cannot run these
            // ALTER statements twice in one call.
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                // Each ALTER statement below gets its own AppendLine, so the body holds one
                // statement per line between the start and end pieces.
                StringBuilder stb = new StringBuilder();
                // The column drops must come after the start piece to fall inside the procedure
                // body.
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // Each statement carries IF EXISTS, so on a server that accepts that clause, a
                // rerun after the column is already gone does not fail on it.
                stb.AppendLine("ALTER TABLE zzsucursales DROP COLUMN IF EXISTS suc_local2db; ");
                // One column per statement; a failure on one column does not change the text of
                // the others, though how the procedure handles such a failure is up to the body
                // built by ClassC.
                stb.AppendLine("ALTER TABLE zzsucursales DROP COLUMN IF EXISTS suc_local2server; ");
                // The same pattern for the next column. The order of the six drops is the order
                // they run inside upsql.
                stb.AppendLine("ALTER TABLE zzsucursales DROP COLUMN IF EXISTS suc_local2port; ");
                stb.AppendLine("ALTER TABLE zzsucursales DROP COLUMN IF EXISTS suc_local2user; ");
                stb.AppendLine("ALTER TABLE zzsucursales DROP COLUMN IF EXISTS suc_local2pass; ");
                // The sixth and last column drop. Adding another column means adding one more
                // AppendLine here, before the end piece.
                stb.AppendLine("ALTER TABLE zzsucursales DROP COLUMN IF EXISTS suc_local2nombremotor; ");

                // The end piece follows the six column drops, so the body order is start, drops,
                // end.
                stb.AppendLine(ClassC.FinSql("8-06012026"));
                // The whole text with the column drops goes to the store at once. A false here
                // means none of the drops ran.
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    // Calling upsql is what actually drops the columns. A false here returns
                    // false, and how many columns are gone is not reported.
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // Reached only when the drop, the store with the ALTER statements, and the call all
            // returned true.
            return respuesta;

        }

        /// <summary>
        /// Applies "8-07012026" with the base steps again. None of the column drops from the code
        /// before are repeated here.
        /// </summary>
        public bool GuardarSql8_07012026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code.
                stb.AppendLine(ClassC.FinSql("8-07012026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;

        }

        /// <summary>
        /// Applies code "8-01022026" through drop, store and call, with the explicit-return form.
        /// </summary>
        public bool GuardarSql8_01022026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal matching the label "8-01022026".
                stb.AppendLine(ClassC.FinSql("8-01022026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "8-01032026". A failed store returns false without calling upsql.
        /// </summary>
        public bool GuardarSql8_01032026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece on its own line.
                stb.AppendLine(ClassC.FinSql("8-01032026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "8-02032026" with the base steps. The only input that differs from its
        /// neighbours is this literal.
        /// </summary>
        public bool GuardarSql8_02032026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code.
                stb.AppendLine(ClassC.FinSql("8-02032026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "8-03032026". It returns true only after three true steps.
        /// </summary>
        public bool GuardarSql8_03032026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // Added after the start piece, ending in a line break.
                stb.AppendLine(ClassC.FinSql("8-03032026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "8-04032026" through the chain. Because the procedure name is shared, running it
        /// replaces the previous body.
        /// </summary>
        public bool GuardarSql8_04032026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece matching the label "8-04032026".
                stb.AppendLine(ClassC.FinSql("8-04032026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "8-05032026" with the explicit-return form. A direct call skips the switch.
        /// </summary>
        public bool GuardarSql8_05032026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code.
                stb.AppendLine(ClassC.FinSql("8-05032026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "8-06032026", the last of this group, with the base steps.
        /// </summary>
        public bool GuardarSql8_06032026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece on its own line.
                stb.AppendLine(ClassC.FinSql("8-06032026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "8-01042026". A false drop returns at once and no body is built.
        /// </summary>
        public bool GuardarSql8_01042026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal matching the label "8-01042026".
                stb.AppendLine(ClassC.FinSql("8-01042026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "8-02042026" through drop, store and call. ClassC exceptions pass to the caller.
        /// </summary>
        public bool GuardarSql8_02042026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code.
                stb.AppendLine(ClassC.FinSql("8-02042026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "8-01052026" with the base steps. Each run starts from a fresh builder.
        /// </summary>
        public bool GuardarSql8_01052026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code on its own line.
                stb.AppendLine(ClassC.FinSql("8-01052026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "8-02052026". A false result does not say which of the three steps failed.
        /// </summary>
        public bool GuardarSql8_02052026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code.
                stb.AppendLine(ClassC.FinSql("8-02052026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "8-03052026" with the explicit-return form. Running it again repeats every step.
        /// </summary>
        public bool GuardarSql8_03052026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal matching the label "8-03052026".
                stb.AppendLine(ClassC.FinSql("8-03052026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies code "8-04052026". Through the switch, the label "8-04052026" routes here.
        /// </summary>
        public bool GuardarSql8_04052026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // Added with AppendLine after the start piece.
                stb.AppendLine(ClassC.FinSql("8-04052026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "8-05052026" with the base steps. If the call fails, the stored body is left in
        /// place.
        /// </summary>
        public bool GuardarSql8_05052026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code.
                stb.AppendLine(ClassC.FinSql("8-05052026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "8-06052026" through the three-step chain.
        /// </summary>
        public bool GuardarSql8_06052026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code.
                stb.AppendLine(ClassC.FinSql("8-06052026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies code "8-07052026". False at the first failing step, true only after all three
        /// succeed.
        /// </summary>
        public bool GuardarSql8_07052026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece on its own line.
                stb.AppendLine(ClassC.FinSql("8-07052026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "8-08052026" with the base steps. The class keeps no record of the run.
        /// </summary>
        public bool GuardarSql8_08052026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal matching the label "8-08052026".
                stb.AppendLine(ClassC.FinSql("8-08052026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "8-09052026". The drop text is the same fixed statement used in every method.
        /// </summary>
        public bool GuardarSql8_09052026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code.
                stb.AppendLine(ClassC.FinSql("8-09052026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "8-10052026" with the explicit-return form. It replaces any body stored
        /// under upsql.
        /// </summary>
        public bool GuardarSql8_10052026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code.
                stb.AppendLine(ClassC.FinSql("8-10052026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "8-11052026" through drop, store and call.
        /// </summary>
        public bool GuardarSql8_11052026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece matching the label "8-11052026".
                stb.AppendLine(ClassC.FinSql("8-11052026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "8-12052026", the last of this group, with the base steps.
        /// </summary>
        public bool GuardarSql8_12052026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code on its own line.
                stb.AppendLine(ClassC.FinSql("8-12052026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }


        /// <summary>
        /// Applies code "8-01062026". A failed store returns false without calling upsql.
        /// </summary>
        public bool GuardarSql8_01062026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code.
                stb.AppendLine(ClassC.FinSql("8-01062026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "8-02062026" with the explicit-return form. Exceptions from ClassC are not
        /// caught.
        /// </summary>
        public bool GuardarSql8_02062026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal matching the label "8-02062026".
                stb.AppendLine(ClassC.FinSql("8-02062026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "8-03062026". A direct call and a call through the switch do the same work.
        /// </summary>
        public bool GuardarSql8_03062026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece on its own line.
                stb.AppendLine(ClassC.FinSql("8-03062026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "8-04062026" with the base steps. Only this literal differs from its
        /// neighbours.
        /// </summary>
        public bool GuardarSql8_04062026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code.
                stb.AppendLine(ClassC.FinSql("8-04062026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "8-05062026" through drop, store and call.
        /// </summary>
        public bool GuardarSql8_05062026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece matching the label "8-05062026".
                stb.AppendLine(ClassC.FinSql("8-05062026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "8-06062026". A false drop ends the method before any body is built.
        /// </summary>
        public bool GuardarSql8_06062026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code.
                stb.AppendLine(ClassC.FinSql("8-06062026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }


        /// <summary>
        /// Applies code "8-07062026", the last of this group, with the explicit-return form.
        /// </summary>
        public bool GuardarSql8_07062026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code on its own line.
                stb.AppendLine(ClassC.FinSql("8-07062026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }


        /// <summary>
        /// Applies "8-01072026" with the base steps. True comes back only when the call of upsql
        /// succeeds.
        /// </summary>
        public bool GuardarSql8_01072026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal matching the label "8-01072026".
                stb.AppendLine(ClassC.FinSql("8-01072026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "8-02072026". The shared name means this run replaces the body stored by the
        /// previous code.
        /// </summary>
        public bool GuardarSql8_02072026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code.
                stb.AppendLine(ClassC.FinSql("8-02072026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies code "8-03072026" through the three-step chain.
        /// </summary>
        public bool GuardarSql8_03072026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code.
                stb.AppendLine(ClassC.FinSql("8-03072026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "8-04072026" with the explicit-return form. A false result does not say which
        /// step failed.
        /// </summary>
        public bool GuardarSql8_04072026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece on its own line.
                stb.AppendLine(ClassC.FinSql("8-04072026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "8-05072026". Through the switch, the label "8-05072026" reaches this method.
        /// </summary>
        public bool GuardarSql8_05072026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal matching this code's case label.
                stb.AppendLine(ClassC.FinSql("8-05072026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "8-06072026" with the base steps. Running it again repeats every step.
        /// </summary>
        public bool GuardarSql8_06072026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code.
                stb.AppendLine(ClassC.FinSql("8-06072026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "8-07072026" through drop, store and call. ClassC exceptions go to the caller.
        /// </summary>
        public bool GuardarSql8_07072026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code.
                stb.AppendLine(ClassC.FinSql("8-07072026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }


        /// <summary>
        /// Applies "8-08072026", the last of this group.
        /// </summary>
        public bool GuardarSql8_08072026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece matching the label "8-08072026".
                stb.AppendLine(ClassC.FinSql("8-08072026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "8-01082026" with the base steps. A failed store means upsql is not called.
        /// </summary>
        public bool GuardarSql8_01082026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code on its own line.
                stb.AppendLine(ClassC.FinSql("8-01082026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "8-02082026". It returns false at the first failing step.
        /// </summary>
        public bool GuardarSql8_02082026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code.
                stb.AppendLine(ClassC.FinSql("8-02082026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "8-03082026" with the explicit-return form.
        /// </summary>
        public bool GuardarSql8_03082026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal matching the label "8-03082026".
                stb.AppendLine(ClassC.FinSql("8-03082026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies code "8-04082026" through drop, store and call. Each run uses a fresh builder.
        /// </summary>
        public bool GuardarSql8_04082026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code.
                stb.AppendLine(ClassC.FinSql("8-04082026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies "8-05082026". A direct call skips the switch and applies this code.
        /// </summary>
        public bool GuardarSql8_05082026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal for this code.
                stb.AppendLine(ClassC.FinSql("8-05082026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }
        /// <summary>
        /// Applies "8-06082026", the last of this group, with the base steps.
        /// </summary>
        public bool GuardarSql8_06082026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece on its own line.
                stb.AppendLine(ClassC.FinSql("8-06082026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "8-01092026". Its structure is the same as the method that follows it.
        /// </summary>
        public bool GuardarSql8_01092026()
        {
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // The literal matching the label "8-01092026".
                stb.AppendLine(ClassC.FinSql("8-01092026"));
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return respuesta;
        }

        /// <summary>
        /// Applies code "8-02092026", the last case handled by ActualizarLocalJalmenia. It uses the
        /// base steps only, and a newer code returns false until a method and case are added for
        /// it.
        /// </summary>
        public bool GuardarSql8_02092026()
        {
            // A false drop goes to the final else and returns false.
            bool respuesta = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (respuesta)
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(ClassC.InicioSql("upsql"));
                // End piece for this code, ending in a line break like the start piece above it.
                stb.AppendLine(ClassC.FinSql("8-02092026"));
                // A false store goes to the else below and returns false without calling upsql.
                respuesta = ClassC.GuardarSpJalmeniaLocal(stb.ToString());
                if (respuesta)
                {
                    respuesta = ClassC.LlamarSpJalmeniaLocal("upsql");
                    // A true call falls through to the final return; a false one returns at once.
                    if (respuesta)
                    { }
                    else
                    { return false; }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            // Always true when reached, since every false path has returned before this line.
            return respuesta;
        }


        /// <summary>
        /// Maps a version code to the one method that applies it and returns that method's bool.
        /// The labels compare by exact, case-sensitive string equality, so "7-01012025" matches but
        /// " 7-01012025" or "7_01012025" matches nothing. A null fechav also matches no label. An
        /// unknown code and a failed step both give false.
        /// </summary>
        public bool ActualizarLocalJalmenia(string fechav)
        {
            // Starts false so that a string matching no label returns false without any ClassC
            // call.
            bool resp = false;
            // Each case calls one method and breaks. C# does not allow falling from one case into
            // the next, so one call applies exactly one code.
            switch (fechav)
            {
                // The first code handled. Each label's text matches the literal its method passes
                // to FinSql.
                case "6-27092024":
                    resp = GuardarSql6_27092024();
                    break;
                case "6-28102024":
                    resp = GuardarSql6_28102024();
                    break;
                case "6-01112024":
                    resp = GuardarSql6_01112024();
                    break;
                case "6-09112024":
                    resp = GuardarSql6_09112024();
                    break;
                case "6-10112024":
                    resp = GuardarSql6_10112024();
                    break;
                case "6-15112024":
                    resp = GuardarSql6_15112024();
                    break;
                case "6-26112024":
                    resp = GuardarSql6_26112024();
                    break;
                case "6-01122024":
                    resp = GuardarSql6_01122024();
                    break;
                case "6-03122024":
                    resp = GuardarSql6_03122024();
                    break;
                case "6-04122024":
                    resp = GuardarSql6_04122024();
                    break;
                case "6-05122024":
                    resp = GuardarSql6_05122024();
                    break;
                case "6-06122024":
                    resp = GuardarSql6_06122024();
                    break;
                case "6-07122024":
                    resp = GuardarSql6_07122024();
                    break;
                case "6-08122024":
                    resp = GuardarSql6_08122024();
                    break;
                case "6-09122024":
                    resp = GuardarSql6_09122024();
                    break;
                case "6-10122024":
                    resp = GuardarSql6_10122024();
                    break;
                case "6-11122024":
                    resp = GuardarSql6_11122024();
                    break;
                // This code's method also runs an UPDATE of ver_apprestcomandero inside upsql.
                case "7-01012025":
                    resp = GuardarSql7_01012025();
                    break;
                case "7-02012025":
                    resp = GuardarSql7_02012025();
                    break;
                case "7-03012025":
                    resp = GuardarSql7_03012025();
                    break;
                case "7-04012025":
                    resp = GuardarSql7_04012025();
                    break;
                case "7-05012025":
                    resp = GuardarSql7_05012025();
                    break;
                case "7-01022025":
                    resp = GuardarSql7_01022025();
                    break;
                case "7-02022025":
                    resp = GuardarSql7_02022025();
                    break;
                // From this code on, the methods build the body with StringBuilder.Append instead
                // of string concatenation.
                case "7-03022025":
                    resp = GuardarSql7_03022025();
                    break;
                case "7-01032025":
                    resp = GuardarSql7_01032025();
                    break;
                case "7-02032025":
                    resp = GuardarSql7_02032025();
                    break;
                case "7-13032025":
                    resp = GuardarSql7_13032025();
                    break;
                case "7-14032025":
                    resp = GuardarSql7_14032025();
                    break;
                case "7-15032025":
                    resp = GuardarSql7_15032025();
                    break;
                case "7-16032025":
                    resp = GuardarSql7_16032025();
                    break;
                case "7-17032025":
                    resp = GuardarSql7_17032025();
                    break;
                case "7-18032025":
                    resp = GuardarSql7_18032025();
                    break;
                case "7-19032025":
                    resp = GuardarSql7_19032025();
                    break;
                case "7-20032025":
                    resp = GuardarSql7_20032025();
                    break;
                case "7-21032025":
                    resp = GuardarSql7_21032025();
                    break;
                case "7-22032025":
                    resp = GuardarSql7_22032025();
                    break;
                case "7-23032025":
                    resp = GuardarSql7_23032025();
                    break;
                case "7-24032025":
                    resp = GuardarSql7_24032025();
                    break;
                case "7-25032025":
                    resp = GuardarSql7_25032025();
                    break;
                case "7-26032025":
                    resp = GuardarSql7_26032025();
                    break;
                case "7-27032025":
                    resp = GuardarSql7_27032025();
                    break;
                case "7-28032025":
                    resp = GuardarSql7_28032025();
                    break;
                case "7-29032025":
                    resp = GuardarSql7_29032025();
                    break;
                case "7-01042025":
                    resp = GuardarSql7_01042025();
                    break;
                case "7-02042025":
                    resp = GuardarSql7_02042025();
                    break;
                case "7-03042025":
                    resp = GuardarSql7_03042025();
                    break;
                case "7-04042025":
                    resp = GuardarSql7_04042025();
                    break;
                case "7-05042025":
                    resp = GuardarSql7_05042025();
                    break;
                case "7-06042025":
                    resp = GuardarSql7_06042025();
                    break;
                case "7-07042025":
                    resp = GuardarSql7_07042025();
                    break;
                case "7-08042025":
                    resp = GuardarSql7_08042025();
                    break;
                case "7-09042025":
                    resp = GuardarSql7_09042025();
                    break;
                case "7-10042025":
                    resp = GuardarSql7_10042025();
                    break;
                case "7-01052025":
                    resp = GuardarSql7_01052025();
                    break;
                case "7-02052025":
                    resp = GuardarSql7_02052025();
                    break;
                case "7-03052025":
                    resp = GuardarSql7_03052025();
                    break;
                case "7-04052025":
                    resp = GuardarSql7_04052025();
                    break;
                case "7-05052025":
                    resp = GuardarSql7_05052025();
                    break;
                case "7-06052025":
                    resp = GuardarSql7_06052025();
                    break;
                case "7-07052025":
                    resp = GuardarSql7_07052025();
                    break;
                case "7-08052025":
                    resp = GuardarSql7_08052025();
                    break;
                case "7-09052025":
                    resp = GuardarSql7_09052025();
                    break;
                case "7-10052025":
                    resp = GuardarSql7_10052025();
                    break;
                case "7-11052025":
                    resp = GuardarSql7_11052025();
                    break;
                case "7-12052025":
                    resp = GuardarSql7_12052025();
                    break;
                case "7-01072025":
                    resp = GuardarSql7_01072025();
                    break;
                // From this code on, the methods use AppendLine, which puts a line break after
                // each piece.
                case "7-02072025":
                    resp = GuardarSql7_02072025();
                    break;
                case "7-03072025":
                    resp = GuardarSql7_03072025();
                    break;
                case "7-04072025":
                    resp = GuardarSql7_04072025();
                    break;
                case "7-05072025":
                    resp = GuardarSql7_05072025();
                    break;
                case "7-06072025":
                    resp = GuardarSql7_06072025();
                    break;
                case "7-07072025":
                    resp = GuardarSql7_07072025();
                    break;
                case "7-08072025":
                    resp = GuardarSql7_08072025();
                    break;
                case "7-09072025":
                    resp = GuardarSql7_09072025();
                    break;
                case "7-10072025":
                    resp = GuardarSql7_10072025();
                    break;
                case "7-11072025":
                    resp = GuardarSql7_11072025();
                    break;
                case "7-12072025":
                    resp = GuardarSql7_12072025();
                    break;
                case "7-13072025":
                    resp = GuardarSql7_13072025();
                    break;
                case "7-14072025":
                    resp = GuardarSql7_14072025();
                    break;
                case "7-15072025":
                    resp = GuardarSql7_15072025();
                    break;
                case "7-16072025":
                    resp = GuardarSql7_16072025();
                    break;
                case "7-01092025":
                    resp = GuardarSql7_01092025();
                    break;
                // From this code on, the methods return false explicitly at each failed step;
                // their results are the same as the nested-if form.
                case "7-02092025":
                    resp = GuardarSql7_02092025();
                    break;
                case "7-03092025":
                    resp = GuardarSql7_03092025();
                    break;
                case "7-04092025":
                    resp = GuardarSql7_04092025();
                    break;
                case "7-05092025":
                    resp = GuardarSql7_05092025();
                    break;
                case "7-06092025":
                    resp = GuardarSql7_06092025();
                    break;
                case "7-07092025":
                    resp = GuardarSql7_07092025();
                    break;
                case "7-08092025":
                    resp = GuardarSql7_08092025();
                    break;
                case "7-09092025":
                    resp = GuardarSql7_09092025();
                    break;
                case "7-01112025":
                    resp = GuardarSql7_01112025();
                    break;
                case "7-02112025":
                    resp = GuardarSql7_02112025();
                    break;
                case "7-03112025":
                    resp = GuardarSql7_03112025();
                    break;
                case "7-04112025":
                    resp = GuardarSql7_04112025();
                    break;
                case "7-05112025":
                    resp = GuardarSql7_05112025();
                    break;
                case "7-06112025":
                    resp = GuardarSql7_06112025();
                    break;
                case "7-07112025":
                    resp = GuardarSql7_07112025();
                    break;
                case "7-08112025":
                    resp = GuardarSql7_08112025();
                    break;
                case "7-09112025":
                    resp = GuardarSql7_09112025();
                    break;
                case "7-10112025":
                    resp = GuardarSql7_10112025();
                    break;
                case "7-11112025":
                    resp = GuardarSql7_11112025();
                    break;
                case "7-01122025":
                    resp = GuardarSql7_01122025();
                    break;
                case "7-02122025":
                    resp = GuardarSql7_02122025();
                    break;
                case "7-03122025":
                    resp = GuardarSql7_03122025();
                    break;
                case "7-04122025":
                    resp = GuardarSql7_04122025();
                    break;
                case "7-05122025":
                    resp = GuardarSql7_05122025();
                    break;
                // First code of the 8 series; it is routed exactly like the 7 series.
                case "8-01012026":
                    resp = GuardarSql8_01012026();
                    break;
                case "8-02012026":
                    resp = GuardarSql8_02012026();
                    break;
                case "8-03012026":
                    resp = GuardarSql8_03012026();
                    break;
                case "8-04012026":
                    resp = GuardarSql8_04012026();
                    break;
                case "8-05012026":
                    resp = GuardarSql8_05012026();
                    break;
                // This code's method drops six columns from zzsucursales inside upsql.
                case "8-06012026":
                    resp = GuardarSql8_06012026();
                    break;
                case "8-07012026":
                    resp = GuardarSql8_07012026();
                    break;
                case "8-01022026":
                    resp = GuardarSql8_01022026();
                    break;
                case "8-01032026":
                    resp = GuardarSql8_01032026();
                    break;
                case "8-02032026":
                    resp = GuardarSql8_02032026();
                    break;
                case "8-03032026":
                    resp = GuardarSql8_03032026();
                    break;
                case "8-04032026":
                    resp = GuardarSql8_04032026();
                    break;
                case "8-05032026":
                    resp = GuardarSql8_05032026();
                    break;
                case "8-06032026":
                    resp = GuardarSql8_06032026();
                    break;
                case "8-01042026":
                    resp = GuardarSql8_01042026();
                    break;
                case "8-02042026":
                    resp = GuardarSql8_02042026();
                    break;
                case "8-01052026":
                    resp = GuardarSql8_01052026();
                    break;
                case "8-02052026":
                    resp = GuardarSql8_02052026();
                    break;
                case "8-03052026":
                    resp = GuardarSql8_03052026();
                    break;
                case "8-04052026":
                    resp = GuardarSql8_04052026();
                    break;
                case "8-05052026":
                    resp = GuardarSql8_05052026();
                    break;
                case "8-06052026":
                    resp = GuardarSql8_06052026();
                    break;
                case "8-07052026":
                    resp = GuardarSql8_07052026();
                    break;
                case "8-08052026":
                    resp = GuardarSql8_08052026();
                    break;
                case "8-09052026":
                    resp = GuardarSql8_09052026();
                    break;
                case "8-10052026":
                    resp = GuardarSql8_10052026();
                    break;

                case "8-11052026":
                    resp = GuardarSql8_11052026();
                    break;
                case "8-12052026":
                    resp = GuardarSql8_12052026();
                    break;

                case "8-01062026":
                    resp = GuardarSql8_01062026();
                    break;
                case "8-02062026":
                    resp = GuardarSql8_02062026();
                    break;
                case "8-03062026":
                    resp = GuardarSql8_03062026();
                    break;
                case "8-04062026":
                    resp = GuardarSql8_04062026();
                    break;
                case "8-05062026":
                    resp = GuardarSql8_05062026();
                    break;
                case "8-06062026":
                    resp = GuardarSql8_06062026();
                    break;
                case "8-07062026":
                    resp = GuardarSql8_07062026();
                    break;

                case "8-01072026":
                    resp = GuardarSql8_01072026();
                    break;
                case "8-02072026":
                    resp = GuardarSql8_02072026();
                    break;
                case "8-03072026":
                    resp = GuardarSql8_03072026();
                    break;
                case "8-04072026":
                    resp = GuardarSql8_04072026();
                    break;
                case "8-05072026":
                    resp = GuardarSql8_05072026();
                    break;
                case "8-06072026":
                    resp = GuardarSql8_06072026();
                    break;
                case "8-07072026":
                    resp = GuardarSql8_07072026();
                    break;
                case "8-08072026":
                    resp = GuardarSql8_08072026();
                    break;

                case "8-01082026":
                    resp = GuardarSql8_01082026();
                    break;
                case "8-02082026":
                    resp = GuardarSql8_02082026();
                    break;
                case "8-03082026":
                    resp = GuardarSql8_03082026();
                    break;
                case "8-04082026":
                    resp = GuardarSql8_04082026();
                    break;
                case "8-05082026":
                    resp = GuardarSql8_05082026();
                    break;
                case "8-06082026":
                    resp = GuardarSql8_06082026();
                    break;

                case "8-01092026":
                    resp = GuardarSql8_01092026();
                    break;
                // The last label. A code with no label here falls out of the switch and leaves
                // resp false.
                case "8-02092026":
                    resp = GuardarSql8_02092026();
                    break;
            }

            // The bool of the one method that ran, or false when no label matched. The caller
            // cannot tell an unknown code from a failed step.
            return resp;


        }

    }
}
