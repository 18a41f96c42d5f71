/*
 * Adds TINYINT flag columns to the ambientecortesx, ambientecortesz and ambientearticulos tables
 * on two database engines, and rebuilds the versatile table. Each GuardarSql method drops the
 * shared upsql procedure, builds a T-SQL body between ClassC.InicioSql and ClassC.FinSql, saves it
 * with ClassC.GuardarSpNube and runs it with ClassC.LlamarSpNube. Each GuardarMy method builds an
 * upmy body between ClassC.InicioMy and ClassC.FinMy, then saves and runs it with the My helpers.
 * In every method each step's bool gates the next, so the first false is returned and later steps
 * are skipped. These methods read or write no fields; what they share is the procedure names on
 * the server and the columns they add. Many GuardarMy methods place a column AFTER one that
 * another method adds, so those must run in order.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Adds amb_enviarretirosbov to ambientecortesx on the SQL Server side. It returns true
        /// only when the drop, the save and the call all report success; any false stops the chain
        /// and is returned as is.
        /// </summary>
        public bool GuardarSql6_30072024v10()
        {
            string sql = string.Empty;
            // The drop comes first because every GuardarSql method here saves its body under the
            // one name upsql. If it returns false, nothing is built and the method returns false
            // at once.
            bool IsOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (IsOk)
            {
                // The body is bracketed by InicioSql and FinSql, so any statement added to this
                // migration must be appended between those two calls.
                sql = ClassC.InicioSql("upsql");

                // The IF NOT EXISTS guard makes the script rerunnable: the ALTER runs only when
                // INFORMATION_SCHEMA.COLUMNS has no row for this table and column, so a second run
                // leaves the column and its data untouched.
                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_enviarretirosbov' ";
                sql += ") ";
                sql += "BEGIN ";
                // WITH VALUES fills the new nullable column with the default 0 in every existing
                // row. Without it those rows would hold NULL, and only later inserts that omit the
                // column would get 0.
                sql += "    ALTER TABLE ambientecortesx ADD amb_enviarretirosbov TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                // Each method passes its own label to FinSql, matching the suffix of the method
                // name; reusing a label from another method would hand FinSql the same text for
                // two different changes.
                sql += ClassC.FinSql("6-30072024v10");

                // The save runs only after a successful drop, and the call below runs only after a
                // successful save, so upsql is never executed when saving it failed.
                IsOk = ClassC.GuardarSpNube(sql);

                if (IsOk)
                {
                    IsOk = ClassC.LlamarSpNube("upsql");
                }
            }

            return IsOk;
        }

        /// <summary>
        /// Follows the same drop, save and call sequence as GuardarSql6_30072024v10, here adding
        /// amb_enviarentradasvssalidas to ambientecortesx. T-SQL ADD has no position clause, so
        /// this method does not depend on v10 having run first.
        /// </summary>
        public bool GuardarSql6_30072024v11()
        {
            string sql = string.Empty;
            bool IsOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (IsOk)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_enviarentradasvssalidas' ";
                sql += ") ";
                sql += "BEGIN ";
                // Existing rows receive 0 through WITH VALUES; rerunning skips the ALTER because
                // the guard above finds the column.
                sql += "    ALTER TABLE ambientecortesx ADD amb_enviarentradasvssalidas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("6-30072024v11");

                IsOk = ClassC.GuardarSpNube(sql);

                if (IsOk)
                {
                    IsOk = ClassC.LlamarSpNube("upsql");
                }
            }

            return IsOk;
        }

        /// <summary>
        /// Adds amb_enviarentradasvssalidasdif to ambientecortesx with the same guard and default.
        /// It is independent of v10 and v11 on this engine.
        /// </summary>
        public bool GuardarSql6_30072024v12()
        {
            string sql = string.Empty;
            bool IsOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (IsOk)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_enviarentradasvssalidasdif' ";
                sql += ") ";
                sql += "BEGIN ";
                // Like the two before it, the column is nullable with default 0, and existing rows
                // are filled at the moment of the ALTER.
                sql += "    ALTER TABLE ambientecortesx ADD amb_enviarentradasvssalidasdif TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("6-30072024v12");

                IsOk = ClassC.GuardarSpNube(sql);

                if (IsOk)
                {
                    IsOk = ClassC.LlamarSpNube("upsql");
                }
            }

            return IsOk;
        }

        /// <summary>
        /// Moves to ambientearticulos and adds amb_traspasosalidacontenido1. The chain of drop,
        /// save and call is unchanged.
        /// </summary>
        public bool GuardarSql6_30072024v13()
        {
            string sql = string.Empty;
            bool IsOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (IsOk)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_traspasosalidacontenido1' ";
                sql += ") ";
                sql += "BEGIN ";
                // The default here is 1, not 0, so existing rows and later inserts that omit the
                // column start at 1. The matching GuardarMy6_30072024v13 sets 1 as well.
                sql += "    ALTER TABLE ambientearticulos ADD amb_traspasosalidacontenido1 TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("6-30072024v13");

                IsOk = ClassC.GuardarSpNube(sql);

                if (IsOk)
                {
                    IsOk = ClassC.LlamarSpNube("upsql");
                }
            }

            return IsOk;
        }

        /// <summary>
        /// Adds amb_inventariocontenido1 to ambientearticulos. Like the column above, its default
        /// is 1.
        /// </summary>
        public bool GuardarSql6_26082024()
        {
            string sql = string.Empty;
            bool IsOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (IsOk)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_inventariocontenido1' ";
                sql += ") ";
                sql += "BEGIN ";
                // WITH VALUES writes 1 into every row already in ambientearticulos; rows inserted
                // later that omit the column also get 1 from the default.
                sql += "    ALTER TABLE ambientearticulos ADD amb_inventariocontenido1 TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("6-26082024");

                IsOk = ClassC.GuardarSpNube(sql);

                if (IsOk)
                {
                    IsOk = ClassC.LlamarSpNube("upsql");
                }
            }

            return IsOk;
        }

        /// <summary>
        /// Adds amb_imprimirretirosbov to ambientecortesz through the My helpers. No drop call
        /// precedes the build here, unlike the GuardarSql methods, so the result depends only on
        /// saving and calling upmy.
        /// </summary>
        public bool GuardarMy6_30072024v1()
        {
            string sql = ClassC.InicioMy("upmy");

            // IF NOT EXISTS keeps the ALTER from failing on a rerun. AFTER places the column next
            // to amb_imprimirretiros, which must already exist in ambientecortesz for the
            // statement to succeed.
            sql += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimirretirosbov TINYINT AFTER amb_imprimirretiros; " + Environment.NewLine;

            // The column has no DEFAULT, so this UPDATE is what turns existing rows from NULL to
            // 0. It has no WHERE, so every run, including a rerun, writes 0 over all rows, while
            // later inserts that omit the column get NULL.
            sql += "UPDATE ambientecortesz SET amb_imprimirretirosbov = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-30072024v1");

            // GuardarSpNubeMy must report success before upmy is called; a failed save returns
            // false without running anything.
            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Depends on GuardarMy6_30072024v1. The AFTER target amb_imprimirretirosbov is the column
        /// v1 adds, so on a table without it the ALTER cannot place the new column.
        /// </summary>
        public bool GuardarMy6_30072024v2()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimirentradasvssalidas TINYINT AFTER amb_imprimirretirosbov; " + Environment.NewLine;

            // As in v1, this unconditional UPDATE sets 0 in every row on each run, replacing any
            // value stored since the column was added.
            sql += "UPDATE ambientecortesz SET amb_imprimirentradasvssalidas = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-30072024v2");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Third link in the ambientecortesz print chain. It needs amb_imprimirentradasvssalidas
        /// from v2, so the order v1, v2, v3 must hold.
        /// </summary>
        public bool GuardarMy6_30072024v3()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimirentradasvssalidasdif TINYINT AFTER amb_imprimirentradasvssalidas; " + Environment.NewLine;

            sql += "UPDATE ambientecortesz SET amb_imprimirentradasvssalidasdif = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-30072024v3");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Starts a second chain on ambientecortesz. Its AFTER target amb_enviarretiros is not
        /// added by any method here and must already exist.
        /// </summary>
        public bool GuardarMy6_30072024v4()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarretirosbov TINYINT AFTER amb_enviarretiros; " + Environment.NewLine;

            sql += "UPDATE ambientecortesz SET amb_enviarretirosbov = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-30072024v4");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Places amb_enviarentradasvssalidas after the column v4 adds, so v4 must run first.
        /// </summary>
        public bool GuardarMy6_30072024v5()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarentradasvssalidas TINYINT AFTER amb_enviarretirosbov; " + Environment.NewLine;

            sql += "UPDATE ambientecortesz SET amb_enviarentradasvssalidas = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-30072024v5");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Ends the send chain: v4, v5, v6. This method needs amb_enviarentradasvssalidas from v5.
        /// </summary>
        public bool GuardarMy6_30072024v6()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarentradasvssalidasdif TINYINT AFTER amb_enviarentradasvssalidas; " + Environment.NewLine;

            // Every row is zeroed on each call, just as in the other GuardarMy methods of this
            // chain.
            sql += "UPDATE ambientecortesz SET amb_enviarentradasvssalidasdif = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-30072024v6");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Repeats v1 on ambientecortesx instead of ambientecortesz. v7 to v12 mirror v1 to v6
        /// column for column, with the same AFTER dependencies, but on the other table.
        /// </summary>
        public bool GuardarMy6_30072024v7()
        {
            string sql = ClassC.InicioMy("upmy");

            // amb_imprimirretiros must already exist in ambientecortesx; the ALTER on
            // ambientecortesz in v1 does not satisfy this one.
            sql += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimirretirosbov TINYINT AFTER amb_imprimirretiros; " + Environment.NewLine;

            sql += "UPDATE ambientecortesx SET amb_imprimirretirosbov = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-30072024v7");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Needs amb_imprimirretirosbov from v7 in ambientecortesx.
        /// </summary>
        public bool GuardarMy6_30072024v8()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimirentradasvssalidas TINYINT AFTER amb_imprimirretirosbov; " + Environment.NewLine;

            sql += "UPDATE ambientecortesx SET amb_imprimirentradasvssalidas = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-30072024v8");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Needs amb_imprimirentradasvssalidas from v8, which completes the print chain v7, v8, v9
        /// on ambientecortesx.
        /// </summary>
        public bool GuardarMy6_30072024v9()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimirentradasvssalidasdif TINYINT AFTER amb_imprimirentradasvssalidas; " + Environment.NewLine;

            sql += "UPDATE ambientecortesx SET amb_imprimirentradasvssalidasdif = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-30072024v9");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Adds amb_enviarretirosbov to ambientecortesx on this engine. GuardarSql6_30072024v10
        /// adds the same column on the SQL Server side, with the default 0 and WITH VALUES there
        /// doing the work this UPDATE does here.
        /// </summary>
        public bool GuardarMy6_30072024v10()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarretirosbov TINYINT AFTER amb_enviarretiros; " + Environment.NewLine;

            // After this UPDATE both engines hold 0 in existing rows. Only the SQL Server column
            // has a default for later inserts.
            sql += "UPDATE ambientecortesx SET amb_enviarretirosbov = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-30072024v10");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Needs amb_enviarretirosbov from v10. It is the counterpart of GuardarSql6_30072024v11.
        /// </summary>
        public bool GuardarMy6_30072024v11()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarentradasvssalidas TINYINT AFTER amb_enviarretirosbov; " + Environment.NewLine;

            sql += "UPDATE ambientecortesx SET amb_enviarentradasvssalidas = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-30072024v11");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Needs amb_enviarentradasvssalidas from v11. It is the counterpart of
        /// GuardarSql6_30072024v12.
        /// </summary>
        public bool GuardarMy6_30072024v12()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarentradasvssalidasdif TINYINT AFTER amb_enviarentradasvssalidas; " + Environment.NewLine;

            sql += "UPDATE ambientecortesx SET amb_enviarentradasvssalidasdif = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-30072024v12");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Adds amb_traspasosalidacontenido1 to ambientearticulos after
        /// amb_cantidadminimaporrenglon, which no method here adds and which must already exist.
        /// </summary>
        public bool GuardarMy6_30072024v13()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_traspasosalidacontenido1 TINYINT AFTER amb_cantidadminimaporrenglon; " + Environment.NewLine;

            // Sets 1 rather than 0, matching the SQL Server default in GuardarSql6_30072024v13;
            // each run resets every row to 1.
            sql += "UPDATE ambientearticulos SET amb_traspasosalidacontenido1 = 1; " + Environment.NewLine;

            sql += ClassC.FinMy("6-30072024v13");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Places amb_inventariocontenido1 after the column added by GuardarMy6_30072024v13, so
        /// that method must run first.
        /// </summary>
        public bool GuardarMy6_26082024()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_inventariocontenido1 TINYINT AFTER amb_traspasosalidacontenido1; " + Environment.NewLine;

            // As with the column before it, existing rows become 1 and later inserts that omit it
            // get NULL.
            sql += "UPDATE ambientearticulos SET amb_inventariocontenido1 = 1; " + Environment.NewLine;

            sql += ClassC.FinMy("6-26082024");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Adds amb_mostrarcodigos to ambientearticulos. It is the first of nine SQL Server mostrar
        /// columns, each added by its own method with default 0.
        /// </summary>
        public bool GuardarSql6_26082024v1()
        {
            string sql = string.Empty;
            bool IsOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (IsOk)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_mostrarcodigos' ";
                sql += ") ";
                sql += "BEGIN ";
                // Existing rows get 0 from WITH VALUES; the guard above makes a rerun a no-op for
                // the schema.
                sql += "    ALTER TABLE ambientearticulos ADD amb_mostrarcodigos TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("6-26082024v1");

                IsOk = ClassC.GuardarSpNube(sql);

                if (IsOk)
                {
                    IsOk = ClassC.LlamarSpNube("upsql");
                }
            }

            return IsOk;
        }

        /// <summary>
        /// Adds amb_mostrartouch. Like every GuardarSql method it drops and rebuilds upsql, so
        /// running these methods one after another leaves only the last body saved under that name.
        /// </summary>
        public bool GuardarSql6_26082024v2()
        {
            string sql = string.Empty;
            bool IsOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (IsOk)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_mostrartouch' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ambientearticulos ADD amb_mostrartouch TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("6-26082024v2");

                IsOk = ClassC.GuardarSpNube(sql);

                if (IsOk)
                {
                    IsOk = ClassC.LlamarSpNube("upsql");
                }
            }

            return IsOk;
        }

        /// <summary>
        /// Adds amb_mostrarimagenes. Without AFTER clauses on this engine, the mostrar methods do
        /// not depend on one another's order.
        /// </summary>
        public bool GuardarSql6_26082024v3()
        {
            string sql = string.Empty;
            bool IsOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (IsOk)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_mostrarimagenes' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ambientearticulos ADD amb_mostrarimagenes TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("6-26082024v3");

                IsOk = ClassC.GuardarSpNube(sql);

                if (IsOk)
                {
                    IsOk = ClassC.LlamarSpNube("upsql");
                }
            }

            return IsOk;
        }

        /// <summary>
        /// Adds amb_mostrarretenciones with default 0.
        /// </summary>
        public bool GuardarSql6_26082024v4()
        {
            string sql = string.Empty;
            bool IsOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (IsOk)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_mostrarretenciones' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ambientearticulos ADD amb_mostrarretenciones TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("6-26082024v4");

                IsOk = ClassC.GuardarSpNube(sql);

                if (IsOk)
                {
                    IsOk = ClassC.LlamarSpNube("upsql");
                }
            }

            return IsOk;
        }

        /// <summary>
        /// Adds amb_mostrarcartaporte with default 0.
        /// </summary>
        public bool GuardarSql6_26082024v5()
        {
            string sql = string.Empty;
            bool IsOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (IsOk)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_mostrarcartaporte' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ambientearticulos ADD amb_mostrarcartaporte TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("6-26082024v5");

                IsOk = ClassC.GuardarSpNube(sql);

                if (IsOk)
                {
                    IsOk = ClassC.LlamarSpNube("upsql");
                }
            }

            return IsOk;
        }

        /// <summary>
        /// Adds amb_mostraradendas with default 0.
        /// </summary>
        public bool GuardarSql6_26082024v6()
        {
            string sql = string.Empty;
            bool IsOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (IsOk)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_mostraradendas' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ambientearticulos ADD amb_mostraradendas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("6-26082024v6");

                IsOk = ClassC.GuardarSpNube(sql);

                if (IsOk)
                {
                    IsOk = ClassC.LlamarSpNube("upsql");
                }
            }

            return IsOk;
        }

        /// <summary>
        /// Adds amb_mostrarcomisiones with default 0.
        /// </summary>
        public bool GuardarSql6_26082024v7()
        {
            string sql = string.Empty;
            bool IsOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (IsOk)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_mostrarcomisiones' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ambientearticulos ADD amb_mostrarcomisiones TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("6-26082024v7");

                IsOk = ClassC.GuardarSpNube(sql);

                if (IsOk)
                {
                    IsOk = ClassC.LlamarSpNube("upsql");
                }
            }

            return IsOk;
        }

        /// <summary>
        /// Adds amb_mostrarfactores with default 0.
        /// </summary>
        public bool GuardarSql6_26082024v8()
        {
            string sql = string.Empty;
            bool IsOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (IsOk)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_mostrarfactores' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ambientearticulos ADD amb_mostrarfactores TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("6-26082024v8");

                IsOk = ClassC.GuardarSpNube(sql);

                if (IsOk)
                {
                    IsOk = ClassC.LlamarSpNube("upsql");
                }
            }

            return IsOk;
        }

        /// <summary>
        /// Adds amb_mostrardiversos, the last SQL Server mostrar column, with default 0.
        /// </summary>
        public bool GuardarSql6_28082024()
        {
            string sql = string.Empty;
            bool IsOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (IsOk)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS ";
                sql += "( ";
                sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql += "    WHERE [TABLE_NAME] = 'ambientearticulos' AND [COLUMN_NAME] = 'amb_mostrardiversos' ";
                sql += ") ";
                sql += "BEGIN ";
                sql += "    ALTER TABLE ambientearticulos ADD amb_mostrardiversos TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql += "END " + Environment.NewLine;

                sql += ClassC.FinSql("6-28082024");

                IsOk = ClassC.GuardarSpNube(sql);

                if (IsOk)
                {
                    IsOk = ClassC.LlamarSpNube("upsql");
                }
            }

            return IsOk;
        }

        /// <summary>
        /// Starts the chain of mostrar columns on this engine. Its AFTER target
        /// amb_inventariocontenido1 comes from GuardarMy6_26082024, so that method must run first.
        /// </summary>
        public bool GuardarMy6_26082024v1()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_mostrarcodigos TINYINT AFTER amb_inventariocontenido1; " + Environment.NewLine;

            // Zeroes every row on each call; the column has no DEFAULT, so later inserts that omit
            // it get NULL.
            sql += "UPDATE ambientearticulos SET amb_mostrarcodigos = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-26082024v1");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Needs amb_mostrarcodigos from v1. Each GuardarMy6_26082024 method from v2 through v8,
        /// and then GuardarMy6_28082024, needs the column added by the method before it.
        /// </summary>
        public bool GuardarMy6_26082024v2()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_mostrartouch TINYINT AFTER amb_mostrarcodigos; " + Environment.NewLine;

            sql += "UPDATE ambientearticulos SET amb_mostrartouch = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-26082024v2");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Needs amb_mostrartouch from v2.
        /// </summary>
        public bool GuardarMy6_26082024v3()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_mostrarimagenes TINYINT AFTER amb_mostrartouch; " + Environment.NewLine;

            sql += "UPDATE ambientearticulos SET amb_mostrarimagenes = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-26082024v3");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Needs amb_mostrarimagenes from v3.
        /// </summary>
        public bool GuardarMy6_26082024v4()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_mostrarretenciones TINYINT AFTER amb_mostrarimagenes; " + Environment.NewLine;

            sql += "UPDATE ambientearticulos SET amb_mostrarretenciones = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-26082024v4");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Needs amb_mostrarretenciones from v4.
        /// </summary>
        public bool GuardarMy6_26082024v5()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_mostrarcartaporte TINYINT AFTER amb_mostrarretenciones; " + Environment.NewLine;

            sql += "UPDATE ambientearticulos SET amb_mostrarcartaporte = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-26082024v5");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Needs amb_mostrarcartaporte from v5.
        /// </summary>
        public bool GuardarMy6_26082024v6()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_mostraradendas TINYINT AFTER amb_mostrarcartaporte; " + Environment.NewLine;

            sql += "UPDATE ambientearticulos SET amb_mostraradendas = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-26082024v6");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Needs amb_mostraradendas from v6.
        /// </summary>
        public bool GuardarMy6_26082024v7()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_mostrarcomisiones TINYINT AFTER amb_mostraradendas; " + Environment.NewLine;

            sql += "UPDATE ambientearticulos SET amb_mostrarcomisiones = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-26082024v7");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Needs amb_mostrarcomisiones from v7.
        /// </summary>
        public bool GuardarMy6_26082024v8()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_mostrarfactores TINYINT AFTER amb_mostrarcomisiones; " + Environment.NewLine;

            sql += "UPDATE ambientearticulos SET amb_mostrarfactores = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-26082024v8");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }
        
        /// <summary>
        /// Ends the chain. Its AFTER target amb_mostrarfactores comes from GuardarMy6_26082024v8.
        /// </summary>
        public bool GuardarMy6_28082024()
        {
            string sql = ClassC.InicioMy("upmy");

            sql += "ALTER TABLE ambientearticulos ADD COLUMN IF NOT EXISTS amb_mostrardiversos TINYINT AFTER amb_mostrarfactores; " + Environment.NewLine;

            // As with the rest of the chain, this overwrites every row with 0 on each run.
            sql += "UPDATE ambientearticulos SET amb_mostrardiversos = 0; " + Environment.NewLine;

            sql += ClassC.FinMy("6-28082024");

            bool IsOk = ClassC.GuardarSpNubeMy(sql);

            if (IsOk)
            {
                IsOk = ClassC.LlamarSpNubeMy("upmy");
            }

            return IsOk;
        }

        /// <summary>
        /// Runs in two phases. First it records this version through upsql with an empty body. Then
        /// it rebuilds the versatile table through the Jalmenia helpers. The second phase runs only
        /// when the first succeeded.
        /// </summary>
        public bool GuardarSql6_27092024()
        {
            string sql = string.Empty;
            // This first drop goes through BorrarSpNube, while the drop in the second phase goes
            // through BorrarSpJalmeniaNube; the two phases use separate helper sets throughout.
            bool IsOk = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (IsOk)
            {
                // Nothing is appended between InicioSql and FinSql, so running this upsql executes
                // only the text those two helpers produce for the given label.
                sql = ClassC.InicioSql("upsql");

                sql += ClassC.FinSql("6-27092024");

                IsOk = ClassC.GuardarSpNube(sql);

                if (IsOk)
                {
                    // The first phase must fully succeed, save and call both, before any Jalmenia
                    // step runs.
                    IsOk = ClassC.LlamarSpNube("upsql");
                }

                if (IsOk)
                {
                    // The Jalmenia helpers are given the same upsql name. The drop has to succeed
                    // before the new body is saved there.
                    IsOk = ClassC.BorrarSpJalmeniaNube("DROP PROCEDURE IF EXISTS upsql;");

                    if (IsOk)
                    {
                        sql = ClassC.InicioSql("upsql");

                        // The table is dropped when present and then created again, so each run
                        // discards every row and any extra column in versatile, and the CREATE
                        // below never meets an existing table.
                        sql += "IF EXISTS ";
                        sql += "( ";
                        // TOP 1 1 only tests for existence; the selected value is never read.
                        sql += "    SELECT TOP 1 1 ";
                        sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                        sql += "    WHERE[TABLE_NAME] = 'versatile' ";
                        sql += ") ";
                        sql += "BEGIN ";
                        sql += "    DROP TABLE versatile; ";
                        sql += "END " + Environment.NewLine;

                        // Every column is nullable and there is no primary key or clustered index.
                        // The nonclustered index below is the only index, and duplicate ver_id
                        // values are not prevented.
                        sql += "CREATE TABLE versatile ";
                        sql += "( ";
                        sql += "    ver_id INT, ";
                        // Each label column is NVARCHAR(20), so stored values longer than 20
                        // characters would not fit.
                        sql += "    ver_db NVARCHAR(20), ";
                        sql += "    ver_appinventario NVARCHAR(20), ";
                        sql += "    ver_apprestcomandero NVARCHAR(20), ";
                        sql += "    ver_appvendedores NVARCHAR(20), ";
                        sql += "    ver_appestetica NVARCHAR(20) ";
                        sql += "); " + Environment.NewLine;

                        // The index is named ver_id like the column it covers; SQL Server keeps
                        // index names apart from column names, so the shared name is allowed.
                        sql += "CREATE NONCLUSTERED INDEX ver_id ON versatile(ver_id); " + Environment.NewLine;

                        // A single row with ver_id 1 is inserted, so after a successful run
                        // versatile holds exactly that row. The N prefixes make the literals
                        // Unicode to match the NVARCHAR columns.
                        sql += "INSERT INTO versatile ";
                        sql += "(";
                        sql += "ver_id, ";
                        sql += "ver_db, ";
                        sql += "ver_appinventario, ";
                        sql += "ver_apprestcomandero, ";
                        sql += "ver_appvendedores, ";
                        sql += "ver_appestetica ";
                        sql += ") VALUES(";
                        sql += "1, ";
                        sql += "N'6-26092024', ";
                        sql += "N'5-23112023', ";
                        sql += "N'5-23112023', ";
                        sql += "N'5-23112023', ";
                        sql += "N'5-23112023' ";
                        sql += "); " + Environment.NewLine;

                        // FinSql closes this body like the others, but it gets no version label
                        // here, unlike the first phase.
                        sql += ClassC.FinSql(string.Empty);

                        // The body is saved through the Jalmenia helper, not GuardarSpNube, so it is
                        // stored by a different path from the first phase.
                        IsOk = ClassC.GuardarSpJalmeniaNube(sql);

                        if (IsOk)
                        {
                            // LlamarSpJalmeniaNube runs only after the Jalmenia save succeeds, and
                            // its result becomes the method's result.
                            IsOk = ClassC.LlamarSpJalmeniaNube("upsql");
                        }
                    }
                }
            }

            // A false here can come from any of the six gated steps in either phase; the bool
            // alone does not say which one failed.
            return IsOk;
        }
    }
}
