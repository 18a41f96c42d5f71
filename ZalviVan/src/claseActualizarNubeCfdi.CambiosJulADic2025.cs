/*
 * Rebuilds and runs two database procedures, one pair of methods per tag string, where the tag is
 * handed to FinSql or FinMy. Each GuardarSql method drops upsql, joins the text from
 * InicioSql("upsql") and FinSql(tag) line by line, stores it with GuardarSpNubeCfdi and runs it
 * with LlamarSpNubeCfdi. Each GuardarMy method does the same for upmy through InicioMy, FinMy,
 * GuardarSpNubeCfdiMy and LlamarSpNubeCfdiMy, with no drop step. A step runs only after the one
 * before it returned true, and the first false is returned. All methods go through the shared
 * ClassC member and reuse the same two procedure names.
 */
namespace ZalviVan
{
    public partial class claseActualizarNubeCfdi
    {
        /// <summary>
        /// Builds the upmy text with tag 7-09072025, stores it, then executes it. There is no DROP
        /// here, unlike the GuardarSql methods. Whether an existing upmy blocks the save depends on
        /// GuardarSpNubeCfdiMy. Returns true only when both the save and the call report true.
        /// </summary>
        public bool GuardarMy7_09072025()
        {
            // AppendLine ends each piece with a line break, so the stored text is the InicioMy
            // output, a newline, the FinMy output and a trailing newline.
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            // The name given here must equal the one passed to LlamarSpNubeCfdiMy below; otherwise
            // the call would run a procedure other than the one just stored.
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-09072025"));
            // This result gates the call. If storing fails, upmy is not executed and false is
            // returned.
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (flag)
            {
                // Overwrites flag, so on this path the return value is the call's result. For
                // example, a save of true and a call of false returns false.
                flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return flag;
        }

        /// <summary>
        /// Replaces and runs upsql for tag 7-10072025 in a fixed order: drop, build, save, call. A
        /// false from any step skips everything after it and is returned unchanged.
        /// </summary>
        public bool GuardarSql7_10072025()
        {
            // Because of IF EXISTS, the statement itself does not fail when upsql is absent, such
            // as before any earlier save. A false here means BorrarSpNubeCfdi reported failure,
            // and nothing is built or stored.
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                // The drop above, this opening text and the call below all use the name upsql.
                // Keeping them equal is what lets the drop clear the old body and the call reach
                // the new one.
                stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
                stringBuilder.AppendLine(this.ClassC.FinSql("7-10072025"));
                // Runs only after a successful drop. If this save returns false, the drop has
                // already been issued and upsql is not called.
                flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
                if (flag)
                {
                    // Executes the body just stored; its result is what the method returns.
                    flag = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Stores and runs upmy with tag 7-10072025. Neither method of this pair calls the other;
        /// they share only ClassC and the tag text.
        /// </summary>
        public bool GuardarMy7_10072025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-10072025"));
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (flag)
            {
                flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return flag;
        }

        /// <summary>
        /// Drop, save and call for upsql with tag 7-11072025. Trace: the drop returns true, the
        /// save returns true and the call returns false, so the method returns false.
        /// </summary>
        public bool GuardarSql7_11072025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                // A fresh builder per method means no text from an earlier method's body carries
                // into this one.
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
                stringBuilder.AppendLine(this.ClassC.FinSql("7-11072025"));
                flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// The upmy counterpart for tag 7-11072025. If GuardarSpNubeCfdiMy returns false,
        /// LlamarSpNubeCfdiMy is never reached.
        /// </summary>
        public bool GuardarMy7_11072025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-11072025"));
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (flag)
            {
                flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return flag;
        }

        /// <summary>
        /// Same drop-save-call chain for upsql, ending the body with FinSql("7-12072025"). Running
        /// it after another GuardarSql method leaves upsql holding this method's body, because the
        /// drop clears the earlier one first.
        /// </summary>
        public bool GuardarSql7_12072025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
                stringBuilder.AppendLine(this.ClassC.FinSql("7-12072025"));
                flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// Saves and calls upmy built with tag 7-12072025. The method returns the save's false or,
        /// when the save succeeds, the call's result.
        /// </summary>
        public bool GuardarMy7_12072025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-12072025"));
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (flag)
            {
                flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-13072025. If BorrarSpNubeCfdi returns false, the method returns false
        /// without touching InicioSql or FinSql.
        /// </summary>
        public bool GuardarSql7_13072025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
                stringBuilder.AppendLine(this.ClassC.FinSql("7-13072025"));
                flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-13072025. The same name, upmy, goes to InicioMy and to
        /// LlamarSpNubeCfdiMy, tying the stored body to the executed one.
        /// </summary>
        public bool GuardarMy7_13072025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-13072025"));
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (flag)
            {
                flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return flag;
        }

        /// <summary>
        /// Drop, build with tag 7-14072025, save and call for upsql. The nested ifs give the same
        /// short-circuit as the early-return form used in later methods.
        /// </summary>
        public bool GuardarSql7_14072025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
                stringBuilder.AppendLine(this.ClassC.FinSql("7-14072025"));
                flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-14072025. Only the FinMy argument differs from the other GuardarMy
        /// methods; the InicioMy name and the call name are the same.
        /// </summary>
        public bool GuardarMy7_14072025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-14072025"));
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (flag)
            {
                flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-15072025. Steps are ordered so that the call can only run against a
        /// body this method has just saved.
        /// </summary>
        public bool GuardarSql7_15072025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
                stringBuilder.AppendLine(this.ClassC.FinSql("7-15072025"));
                flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-15072025. Returns true only if GuardarSpNubeCfdiMy and then
        /// LlamarSpNubeCfdiMy both return true.
        /// </summary>
        public bool GuardarMy7_15072025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-15072025"));
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (flag)
            {
                flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-16072025. Trace: a false drop returns false, and the builder is never
        /// created.
        /// </summary>
        public bool GuardarSql7_16072025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
                stringBuilder.AppendLine(this.ClassC.FinSql("7-16072025"));
                flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-16072025, through the same two-step save-and-call as the other GuardarMy
        /// methods.
        /// </summary>
        public bool GuardarMy7_16072025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-16072025"));
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (flag)
            {
                flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-01092025. The drop, the save and the call each depend on the previous
        /// step having returned true.
        /// </summary>
        public bool GuardarSql7_01092025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
                stringBuilder.AppendLine(this.ClassC.FinSql("7-01092025"));
                flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
                if (flag)
                {
                    flag = this.ClassC.LlamarSpNubeCfdi("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-01092025. With no drop step, the save is the first database operation
        /// this method performs.
        /// </summary>
        public bool GuardarMy7_01092025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-01092025"));
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (flag)
            {
                flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            }
            return flag;
        }

        /// <summary>
        /// Uses early returns instead of nested ifs, but the order and the results match the
        /// earlier GuardarSql methods: drop upsql, build with tag 7-02092025, save, call.
        /// </summary>
        public bool GuardarSql7_02092025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            // Stops before building any text, so a failed drop never leads to a save.
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-02092025"));
            
            // Reached only after the drop returned true.
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            // Reached only when the save returned true, so the executed upsql is the body built
            // just above.
            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            // Every false path has already returned, so flag is true at this point.
            return flag;
        }

        /// <summary>
        /// Early-return form of the upmy save-and-call, with tag 7-02092025. The outcome is
        /// identical to the nested-if GuardarMy methods above.
        /// </summary>
        public bool GuardarMy7_02092025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-02092025"));
            
            // A false here ends the method before LlamarSpNubeCfdiMy is reached.
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            // Both checks above passed, so this returns true.
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-03092025. A false from the drop, the save or the call is returned at
        /// once; true comes back only after all three succeed.
        /// </summary>
        public bool GuardarSql7_03092025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-03092025"));
            
            // If this fails, upsql has already been dropped by this method and is left without the
            // new body.
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-03092025. Trace: the save returns true and the call returns true, so
        /// both checks are skipped and true is returned.
        /// </summary>
        public bool GuardarMy7_03092025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-03092025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-04092025, in the same drop-save-call order. Moving the call before the
        /// save would run whatever upsql body existed, if any.
        /// </summary>
        public bool GuardarSql7_04092025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-04092025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-04092025. The save and the call must keep this order for the call to
        /// reach the new body.
        /// </summary>
        public bool GuardarMy7_04092025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-04092025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-05092025. Each early return hands back false, so callers cannot tell
        /// which step failed from the result alone.
        /// </summary>
        public bool GuardarSql7_05092025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-05092025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-05092025; either false from the save or false from the call gives a
        /// false result.
        /// </summary>
        public bool GuardarMy7_05092025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-05092025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-06092025. The DROP text and the upsql names in InicioSql and
        /// LlamarSpNubeCfdi must stay equal if any is edited.
        /// </summary>
        public bool GuardarSql7_06092025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-06092025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-06092025, through the same save-then-call pattern.
        /// </summary>
        public bool GuardarMy7_06092025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-06092025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-07092025. Trace: the drop is true, the save is false, so the return at
        /// the save check gives false and LlamarSpNubeCfdi is not called.
        /// </summary>
        public bool GuardarSql7_07092025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-07092025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-07092025. Only the string handed to FinMy separates this method from its
        /// neighbours.
        /// </summary>
        public bool GuardarMy7_07092025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-07092025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-08092025, in drop, save and call order with early exits.
        /// </summary>
        public bool GuardarSql7_08092025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-08092025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-08092025. The call runs only after GuardarSpNubeCfdiMy returns true.
        /// </summary>
        public bool GuardarMy7_08092025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-08092025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-09092025. Since the body is rebuilt from InicioSql and FinSql on each
        /// call, running the method twice stores and runs the same text again, assuming those
        /// methods return the same text.
        /// </summary>
        public bool GuardarSql7_09092025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-09092025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-09092025, through the same save-then-call steps.
        /// </summary>
        public bool GuardarMy7_09092025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-09092025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

       /// <summary>
       /// upsql with tag 7-01112025. The method keeps the drop-before-save order, so the save never
       /// meets an upsql that this method left in place.
       /// </summary>
       public bool GuardarSql7_01112025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-01112025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-01112025; a false from the save or from the call is returned.
        /// </summary>
        public bool GuardarMy7_01112025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-01112025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-02112025. Returns false at the first failing step out of drop, save and
        /// call.
        /// </summary>
        public bool GuardarSql7_02112025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-02112025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-02112025. There is no drop, so the method is two calls deep: save, then
        /// execute.
        /// </summary>
        public bool GuardarMy7_02112025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-02112025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-03112025. Trace: all three calls return true, every check is passed and
        /// the final return gives true.
        /// </summary>
        public bool GuardarSql7_03112025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-03112025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-03112025, with the same name for storing and for calling.
        /// </summary>
        public bool GuardarMy7_03112025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-03112025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-04112025. The drop statement text is identical in every GuardarSql
        /// method of this class.
        /// </summary>
        public bool GuardarSql7_04112025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-04112025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-04112025; the call is skipped whenever the save reports false.
        /// </summary>
        public bool GuardarMy7_04112025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-04112025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-05112025. The three steps are drop, save of the InicioSql and FinSql
        /// text, and call.
        /// </summary>
        public bool GuardarSql7_05112025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-05112025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-05112025. The result is true only after both the save and the call
        /// succeed.
        /// </summary>
        public bool GuardarMy7_05112025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-05112025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-06112025. A failed call still leaves the new body saved, since the save
        /// step has already returned true.
        /// </summary>
        public bool GuardarSql7_06112025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-06112025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-06112025. If the call fails, the body stored by GuardarSpNubeCfdiMy
        /// stays in place; this method does not undo it.
        /// </summary>
        public bool GuardarMy7_06112025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-06112025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-07112025, in the same ordered drop, save and call.
        /// </summary>
        public bool GuardarSql7_07112025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-07112025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-07112025, through the same save-then-call chain.
        /// </summary>
        public bool GuardarMy7_07112025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-07112025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-08112025. An exception from any ClassC call is not caught here and
        /// propagates to the caller instead of becoming false.
        /// </summary>
        public bool GuardarSql7_08112025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-08112025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-08112025. There is no try block, so exceptions from ClassC reach the
        /// caller.
        /// </summary>
        public bool GuardarMy7_08112025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-08112025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-09112025. The method returns as soon as the drop, the save or the call
        /// reports false.
        /// </summary>
        public bool GuardarSql7_09112025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-09112025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-09112025; save first, and then call only if the save returned true.
        /// </summary>
        public bool GuardarMy7_09112025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-09112025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-10112025. The same upsql name appears in the DROP text, in InicioSql
        /// and in LlamarSpNubeCfdi.
        /// </summary>
        public bool GuardarSql7_10112025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-10112025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-10112025. The tag reaches the stored text only through FinMy.
        /// </summary>
        public bool GuardarMy7_10112025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-10112025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-11112025. Trace: the drop is true, the save is true and the call is
        /// true, so the final return gives true.
        /// </summary>
        public bool GuardarSql7_11112025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-11112025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-11112025. A false save returns false at once and skips the call.
        /// </summary>
        public bool GuardarMy7_11112025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-11112025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-01122025. As in the other GuardarSql methods, the drop comes first, so
        /// the later save creates upsql anew.
        /// </summary>
        public bool GuardarSql7_01122025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-01122025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-01122025, through the same save-then-call steps and result rules as the
        /// other GuardarMy methods.
        /// </summary>
        public bool GuardarMy7_01122025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-01122025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upsql with tag 7-02122025. The method returns false at the first failing step; true
        /// means the drop, the save and the call all succeeded.
        /// </summary>
        public bool GuardarSql7_02122025()
        {
            bool flag = this.ClassC.BorrarSpNubeCfdi("DROP PROCEDURE IF EXISTS upsql;");
            if (!flag)
            {
                return false;
            }

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioSql("upsql"));
            stringBuilder.AppendLine(this.ClassC.FinSql("7-02122025"));
            
            flag = this.ClassC.GuardarSpNubeCfdi(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdi("upsql");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }

        /// <summary>
        /// upmy with tag 7-02122025. The builder holds the InicioMy and FinMy lines,
        /// GuardarSpNubeCfdiMy stores them, and LlamarSpNubeCfdiMy runs upmy only if the store
        /// succeeded.
        /// </summary>
        public bool GuardarMy7_02122025()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(this.ClassC.InicioMy("upmy"));
            stringBuilder.AppendLine(this.ClassC.FinMy("7-02122025"));
            
            bool flag = this.ClassC.GuardarSpNubeCfdiMy(stringBuilder.ToString());
            if (!flag)
            {
                return false;
            }

            flag = this.ClassC.LlamarSpNubeCfdiMy("upmy");
            if (!flag)
            {
                return false;
            }
            
            return flag;
        }
    }
}
