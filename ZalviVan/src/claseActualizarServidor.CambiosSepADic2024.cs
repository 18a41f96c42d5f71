/*
 * Each public method rebuilds and runs a server-side stored procedure named upsql in three gated
 * steps. First it drops any existing upsql. Then it saves a new body built from
 * ClassC.InicioSql("upsql") followed by ClassC.FinSql with a method-specific tag. Finally it calls
 * upsql. The methods differ only in that tag string, which mirrors the suffix of the method name.
 * Because all of them reuse the single name upsql, running two in sequence leaves only the second
 * one's procedure on the server, and each method stops at the first step that returns false.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarServidor
    {
        /// <summary>
        /// Returns true only when the drop, the save and the call all succeed. A false from any
        /// step is returned as is, so the caller cannot tell which step failed.
        /// </summary>
        public bool GuardarSql6_27092024()
        {
            // This starting value is always overwritten before use, and it is never built at all
            // when the drop fails.
            String sql = string.Empty;

            // IF EXISTS lets the drop succeed even when upsql has never been created, such as on a
            // first run. The drop has to come before the save so that the new definition does not
            // collide with an old one of the same name.
            bool res = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if(res == true)
            {
                // The name passed here must match the DROP statement and the later call. Otherwise
                // the drop would not clear this definition, and the call would run a different
                // procedure.
                sql = ClassC.InicioSql("upsql");
                // FinSql output is appended after InicioSql output, so the two calls cannot swap
                // order. This tag is the only value that sets this method apart from the others in
                // the file.
                sql += ClassC.FinSql("6-27092024");

                // Reassigning res means a failed save replaces the earlier true and skips the
                // call.
                res = ClassC.GuardarSpServer(sql);

                if (res == true)
                {
                    // Reached only after both the drop and the save succeeded, and the call's
                    // result becomes the return value.
                    res = ClassC.LlamarSpServer("upsql");
                }

            }

            return res;
        }

        /// <summary>
        /// Follows the same drop, save and call chain as the method above, with only a different
        /// tag.
        /// </summary>
        public bool GuardarSql6_28102024()
        {
            String sql = string.Empty;

            bool res = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (res == true)
            {
                sql = ClassC.InicioSql("upsql");
                // Running this method after the previous one replaces that one's upsql body with
                // this tag's version.
                sql += ClassC.FinSql("6-28102024");

                res = ClassC.GuardarSpServer(sql);

                if (res == true)
                {
                    res = ClassC.LlamarSpServer("upsql");
                }

            }

            return res;
        }

        public bool GuardarSql6_01112024()
        {
            String sql = string.Empty;

            bool res = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (res == true)
            {
                sql = ClassC.InicioSql("upsql");
                // The tag argument follows the method suffix, so "6-01112024" pairs with
                // GuardarSql6_01112024.
                sql += ClassC.FinSql("6-01112024");

                res = ClassC.GuardarSpServer(sql);

                if (res == true)
                {
                    res = ClassC.LlamarSpServer("upsql");
                }

            }

            return res;
        }

        public bool GuardarSql6_09112024()
        {
            String sql = string.Empty;

            // A failed drop makes this method return false without building or saving anything.
            bool res = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (res == true)
            {
                sql = ClassC.InicioSql("upsql");
                sql += ClassC.FinSql("6-09112024");

                // A false from the save leaves res false, and the method returns without calling
                // upsql.
                res = ClassC.GuardarSpServer(sql);

                if (res == true)
                {
                    res = ClassC.LlamarSpServer("upsql");
                }

            }

            return res;
        }

        public bool GuardarSql6_10112024()
        {
            String sql = string.Empty;

            bool res = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (res == true)
            {
                sql = ClassC.InicioSql("upsql");
                // Only this argument differs from the sibling methods, and the rest of the
                // sequence is identical.
                sql += ClassC.FinSql("6-10112024");

                res = ClassC.GuardarSpServer(sql);

                if (res == true)
                {
                    res = ClassC.LlamarSpServer("upsql");
                }

            }

            return res;
        }

        public bool GuardarSql6_15112024()
        {
            String sql = string.Empty;

            bool res = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (res == true)
            {
                sql = ClassC.InicioSql("upsql");
                // Each method carries its own copy of the steps, so a change to the step order has
                // to be repeated in every method.
                sql += ClassC.FinSql("6-15112024");

                res = ClassC.GuardarSpServer(sql);

                if (res == true)
                {
                    res = ClassC.LlamarSpServer("upsql");
                }

            }

            return res;
        }

        public bool GuardarSql6_26112024()
        {
            String sql = string.Empty;

            bool res = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (res == true)
            {
                sql = ClassC.InicioSql("upsql");
                // The shared name upsql means this method's body survives only until another
                // method in this file runs.
                sql += ClassC.FinSql("6-26112024");

                res = ClassC.GuardarSpServer(sql);

                if (res == true)
                {
                    res = ClassC.LlamarSpServer("upsql");
                }

            }

            return res;
        }

        public bool GuardarSql6_01122024()
        {
            String sql = string.Empty;

            bool res = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (res == true)
            {
                sql = ClassC.InicioSql("upsql");
                // The tag "6-01122024" matches this method's suffix.
                sql += ClassC.FinSql("6-01122024");

                res = ClassC.GuardarSpServer(sql);

                if (res == true)
                {
                    res = ClassC.LlamarSpServer("upsql");
                }

            }

            return res;
        }

        public bool GuardarSql6_03122024()
        {
            String sql = string.Empty;

            bool res = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (res == true)
            {
                sql = ClassC.InicioSql("upsql");
                // Nothing here checks the tag's format; it is passed to FinSql unchanged.
                sql += ClassC.FinSql("6-03122024");

                res = ClassC.GuardarSpServer(sql);

                if (res == true)
                {
                    res = ClassC.LlamarSpServer("upsql");
                }

            }

            return res;
        }

        public bool GuardarSql6_04122024()
        {
            String sql = string.Empty;

            bool res = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (res == true)
            {
                sql = ClassC.InicioSql("upsql");
                // The same three-step chain applies, with only the tag changed.
                sql += ClassC.FinSql("6-04122024");

                res = ClassC.GuardarSpServer(sql);

                if (res == true)
                {
                    res = ClassC.LlamarSpServer("upsql");
                }

            }

            return res;
        }

        public bool GuardarSql6_05122024()
        {
            String sql = string.Empty;

            bool res = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (res == true)
            {
                sql = ClassC.InicioSql("upsql");
                // A failure at any earlier step skips this build, and false is returned.
                sql += ClassC.FinSql("6-05122024");

                res = ClassC.GuardarSpServer(sql);

                if (res == true)
                {
                    res = ClassC.LlamarSpServer("upsql");
                }

            }

            return res;
        }

        public bool GuardarSql6_06122024()
        {
            String sql = string.Empty;

            bool res = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (res == true)
            {
                sql = ClassC.InicioSql("upsql");
                // The tag argument again follows the method suffix.
                sql += ClassC.FinSql("6-06122024");

                res = ClassC.GuardarSpServer(sql);

                if (res == true)
                {
                    res = ClassC.LlamarSpServer("upsql");
                }

            }

            return res;
        }

        public bool GuardarSql6_07122024()
        {
            String sql = string.Empty;

            bool res = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (res == true)
            {
                sql = ClassC.InicioSql("upsql");
                // This method replaces whatever upsql body was on the server with the version
                // built from this tag.
                sql += ClassC.FinSql("6-07122024");

                res = ClassC.GuardarSpServer(sql);

                if (res == true)
                {
                    res = ClassC.LlamarSpServer("upsql");
                }

            }

            return res;
        }

        public bool GuardarSql6_08122024()
        {
            String sql = string.Empty;

            bool res = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (res == true)
            {
                sql = ClassC.InicioSql("upsql");
                // Only the tag differs from the neighbouring methods.
                sql += ClassC.FinSql("6-08122024");

                res = ClassC.GuardarSpServer(sql);

                if (res == true)
                {
                    res = ClassC.LlamarSpServer("upsql");
                }

            }

            return res;
        }

        public bool GuardarSql6_09122024()
        {
            String sql = string.Empty;

            bool res = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (res == true)
            {
                sql = ClassC.InicioSql("upsql");
                // The tag "6-09122024" matches this method's suffix.
                sql += ClassC.FinSql("6-09122024");

                res = ClassC.GuardarSpServer(sql);

                if (res == true)
                {
                    res = ClassC.LlamarSpServer("upsql");
                }

            }

            return res;
        }

        public bool GuardarSql6_10122024()
        {
            String sql = string.Empty;

            bool res = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (res == true)
            {
                sql = ClassC.InicioSql("upsql");
                // If the save below fails, the procedure just dropped is not recreated, so upsql
                // is left absent on the server.
                sql += ClassC.FinSql("6-10122024");

                res = ClassC.GuardarSpServer(sql);

                if (res == true)
                {
                    res = ClassC.LlamarSpServer("upsql");
                }

            }

            return res;
        }

        /// <summary>
        /// This is the last method in the file and uses the same gated drop, save and call order.
        /// </summary>
        public bool GuardarSql6_11122024()
        {
            String sql = string.Empty;

            bool res = ClassC.BorrarSpServer("DROP PROCEDURE IF EXISTS upsql;");

            if (res == true)
            {
                sql = ClassC.InicioSql("upsql");
                // The tag mirrors the method suffix, as it does in every other method here.
                sql += ClassC.FinSql("6-11122024");

                res = ClassC.GuardarSpServer(sql);

                if (res == true)
                {
                    res = ClassC.LlamarSpServer("upsql");
                }

            }

            // True here means the new upsql was saved and its call reported success.
            return res;
        }


    }
}
