/*
 * Builds and runs a series of schema and data changes for two database engines: the GuardarSql
 * methods assemble T-SQL for SQL Server, and the GuardarMy methods assemble MySQL-family
 * statements, mostly in pairs that make the same change. Each method puts its statements between
 * ClassC.Inicio and ClassC.Fin calls that carry a label string. It hands the text to ClassC to
 * save, and asks ClassC to run the saved routine by the same name only when saving reports true.
 * The SQL Server methods first pass a drop statement for upsql to ClassC.BorrarSpNube and stop if
 * that returns false. Some pairs depend on earlier ones, such as an index built on a column that
 * another method renames, so their relative order matters.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Adds no statements of its own, so the saved routine holds only what InicioMy and FinMy
        /// produce for the upmy name and this method's label.
        /// </summary>
        public bool GuardarMy6_09012024v88()
        {
            // InicioMy opens the text and FinMy closes it with the label, so every statement in
            // this family is concatenated between these two calls.
            string Sql = ClassC.InicioMy("upmy");
            Sql += ClassC.FinMy("6-09012024v88");
            // The save result gates the run: a false from GuardarSpNubeMy skips LlamarSpNubeMy and
            // is returned as is. Otherwise the run's result becomes the return value, so true
            // means both steps reported success.
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                // This name must match the one given to InicioMy; changing only one of them would
                // run a routine other than the one just saved.
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        /// <summary>
        /// Same empty body as the method above; only the label passed to FinMy differs.
        /// </summary>
        public bool GuardarMy6_09012024v89()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += ClassC.FinMy("6-09012024v89");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        /// <summary>
        /// Empty body again, differing only in the label handed to FinMy.
        /// </summary>
        public bool GuardarMy6_09012024v90()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += ClassC.FinMy("6-09012024v90");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        /// <summary>
        /// Empty body; the label passed to FinMy is the only difference from its neighbours.
        /// </summary>
        public bool GuardarMy6_09012024v91()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += ClassC.FinMy("6-09012024v91");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        /// <summary>
        /// Empty body with its own label.
        /// </summary>
        public bool GuardarMy6_09012024v92()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += ClassC.FinMy("6-09012024v92");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        /// <summary>
        /// Empty body with its own label.
        /// </summary>
        public bool GuardarMy6_09012024v93()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += ClassC.FinMy("6-09012024v93");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        /// <summary>
        /// Empty body with its own label.
        /// </summary>
        public bool GuardarMy6_09012024v94()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += ClassC.FinMy("6-09012024v94");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        /// <summary>
        /// Empty body; the label string here has no version suffix, unlike the methods above it.
        /// </summary>
        public bool GuardarMy6_10012024()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += ClassC.FinMy("6-10012024");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        /// <summary>
        /// Removes a table, renames a column and drops the index named after the old column.
        /// GuardarSql6_01022024v2 later builds its index on the renamed column, so it must run
        /// after this method.
        /// </summary>
        public bool GuardarSql6_01022024()
        {
            // The drop of upsql comes first, ahead of the create that GuardarSpNube is given. If
            // BorrarSpNube reports false, nothing is built or run and false is returned.
            bool Siguardo = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Siguardo)
            {
                string Sql = ClassC.InicioSql("upsql");
                // SELECT TOP 1 1 only tests whether a row exists in INFORMATION_SCHEMA.TABLES, so
                // the DROP TABLE runs only when the table is present and a rerun skips it.
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'ticketscanceladosformasdepagorecibida' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE ticketscanceladosformasdepagorecibida; ";
                Sql += "END " + Environment.NewLine;
                // sp_rename with the COLUMN type renames ticdai_idticket to ticdai_idcancelado in
                // place, keeping the column's data; the first argument names the column as
                // schema.table.column.
                Sql += "EXEC sp_rename 'dbo.ticketscanceladosdetivasimpuestos.ticdai_idticket', 'ticdai_idcancelado', 'COLUMN'; " + Environment.NewLine;
                // Drops the index that still carries the old column name; IF EXISTS makes this a
                // no-op when that index is absent.
                Sql += "DROP INDEX IF EXISTS ticdai_idticket ON ticketscanceladosdetivasimpuestos; ";
                Sql += ClassC.FinSql("6-01022024");
                // Same gating as in the MySQL methods: LlamarSpNube runs only after GuardarSpNube
                // reports true, and the final value is false if any of the three steps returned
                // false.
                Siguardo = ClassC.GuardarSpNube(Sql);
                if (Siguardo)
                {
                    Siguardo = ClassC.LlamarSpNube("upsql");
                }
            }
            return Siguardo;
        }
        /// <summary>
        /// MySQL counterpart of GuardarSql6_01022024. It also drops a second index,
        /// tici_idticsucter, which the SQL Server version leaves alone.
        /// </summary>
        public bool GuardarMy6_01022024()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "DROP TABLE IF EXISTS ticketscanceladosformasdepagorecibida; " + Environment.NewLine;
            // CHANGE COLUMN needs the old name, the new name and the full type. IF EXISTS makes it
            // a no-op once ticdai_idticket is gone, so a second run does not fail on the rename.
            Sql += "ALTER TABLE ticketscanceladosdetivasimpuestos CHANGE COLUMN IF EXISTS ticdai_idticket ticdai_idcancelado INT; " + Environment.NewLine;
            Sql += "DROP INDEX IF EXISTS ticdai_idticket ON ticketscanceladosdetivasimpuestos; " + Environment.NewLine;
            Sql += "DROP INDEX IF EXISTS tici_idticsucter ON ticketscanceladosdetivasimpuestos; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-01022024");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        /// <summary>
        /// Drops three columns from ticketscanceladosformasdepago and changes the type of
        /// ticf_tipocambio. IF EXISTS lets a rerun skip any column that is already gone.
        /// </summary>
        public bool GuardarSql6_01022024v1()
        {
            bool Siguardo = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Siguardo)
            {
                string Sql = ClassC.InicioSql("upsql");
                Sql += "ALTER TABLE ticketscanceladosformasdepago DROP COLUMN IF EXISTS ticf_cargo; " + Environment.NewLine;
                Sql += "ALTER TABLE ticketscanceladosformasdepago DROP COLUMN IF EXISTS ticf_cargom1; " + Environment.NewLine;
                Sql += "ALTER TABLE ticketscanceladosformasdepago DROP COLUMN IF EXISTS ticf_cantidadentregada; " + Environment.NewLine;
                // DECIMAL(14,4) keeps four decimal places and up to ten integer digits, so 17.2531
                // is stored exactly and 9999999999.9999 is the largest value. NOT NULL makes the
                // column reject NULL from then on.
                Sql += "ALTER TABLE ticketscanceladosformasdepago ALTER COLUMN ticf_tipocambio DECIMAL(14,4) NOT NULL; " + Environment.NewLine;
                Sql += ClassC.FinSql("6-01022024v1");
                Siguardo = ClassC.GuardarSpNube(Sql);
                if (Siguardo)
                {
                    Siguardo = ClassC.LlamarSpNube("upsql");
                }
            }
            return Siguardo;
        }
        /// <summary>
        /// Builds a composite index led by ticdai_idcancelado, the column that GuardarSql6_01022024
        /// creates by renaming, so this method must run after that one.
        /// </summary>
        public bool GuardarSql6_01022024v2()
        {
            bool Siguardo = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Siguardo)
            {
                string Sql = ClassC.InicioSql("upsql");
                Sql += "CREATE NONCLUSTERED INDEX ticdai_idcancelado ON ticketscanceladosdetivasimpuestos(ticdai_idcancelado,ticdai_idsucursal,ticdai_idterminal); " + Environment.NewLine;
                Sql += ClassC.FinSql("6-01022024v2");
                Siguardo = ClassC.GuardarSpNube(Sql);
                if (Siguardo)
                {
                    Siguardo = ClassC.LlamarSpNube("upsql");
                }
            }
            return Siguardo;
        }
        /// <summary>
        /// Adds cor_nombrefiltro1 only when INFORMATION_SCHEMA.COLUMNS shows it missing, which lets
        /// the method be rerun.
        /// </summary>
        public bool GuardarSql6_01022024v3()
        {
            bool Siguardo = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Siguardo)
            {
                string Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_nombrefiltro1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // WITH VALUES fills existing rows with the default '' instead of leaving them
                // NULL, because the column is declared NULL-able. New rows also get '' when no
                // value is given.
                Sql += "    ALTER TABLE cortes ADD cor_nombrefiltro1 NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-01022024v3");
                Siguardo = ClassC.GuardarSpNube(Sql);
                if (Siguardo)
                {
                    Siguardo = ClassC.LlamarSpNube("upsql");
                }
            }
            return Siguardo;
        }
        /// <summary>
        /// Same guarded add as the method above, applied to cor_nombrefiltro2.
        /// </summary>
        public bool GuardarSql6_01022024v4()
        {
            bool Siguardo = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Siguardo)
            {
                string Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_nombrefiltro2' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_nombrefiltro2 NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-01022024v4");
                Siguardo = ClassC.GuardarSpNube(Sql);
                if (Siguardo)
                {
                    Siguardo = ClassC.LlamarSpNube("upsql");
                }
            }
            return Siguardo;
        }
        /// <summary>
        /// Copies each base amount of ticketsdetalle into its m1 column. With no WHERE, every row
        /// is overwritten on every run; for example, a row with det_precio 100 and det_preciom1 0
        /// ends with det_preciom1 100.
        /// </summary>
        public bool GuardarSql6_01022024v5()
        {
            bool Siguardo = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Siguardo)
            {
                string Sql = ClassC.InicioSql("upsql");
                Sql += "UPDATE ticketsdetalle SET ";
                Sql += "det_preciom1 = det_precio, ";
                Sql += "det_preciounitariom1 = det_preciounitario, ";
                Sql += "det_importem1 = det_importe, ";
                Sql += "det_importeunitariom1 = det_importeunitario, ";
                Sql += "det_ivasm1 = det_ivas, ";
                Sql += "det_iepsm1 = det_ieps, ";
                Sql += "det_retisrm1 = det_retisr, ";
                Sql += "det_retivam1 = det_retiva, ";
                Sql += "det_retiepm1 = det_retiep; " + Environment.NewLine;
                Sql += ClassC.FinSql("6-01022024v5");
                Siguardo = ClassC.GuardarSpNube(Sql);
                if (Siguardo)
                {
                    Siguardo = ClassC.LlamarSpNube("upsql");
                }
            }
            return Siguardo;
        }
        /// <summary>
        /// Same copy as in GuardarSql6_01022024v5, applied to every row of cortes; a rerun again
        /// replaces any m1 values with the base ones.
        /// </summary>
        public bool GuardarSql6_03022024()
        {
            bool Siguardo = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Siguardo)
            {
                string Sql = ClassC.InicioSql("upsql");
                Sql += "UPDATE cortes SET ";
                Sql += "cor_preciom1 = cor_precio, ";
                Sql += "cor_preciounitariom1 = cor_preciounitario, ";
                Sql += "cor_importem1 = cor_importe, ";
                Sql += "cor_importeunitariom1 = cor_importeunitario, ";
                Sql += "cor_ivasm1 = cor_ivas, ";
                Sql += "cor_iepsm1 = cor_ieps, ";
                Sql += "cor_retisrm1 = cor_retisr, ";
                Sql += "cor_retivam1 = cor_retiva, ";
                Sql += "cor_retiepm1 = cor_retiep; " + Environment.NewLine;
                Sql += ClassC.FinSql("6-03022024");
                Siguardo = ClassC.GuardarSpNube(Sql);
                if (Siguardo)
                {
                    Siguardo = ClassC.LlamarSpNube("upsql");
                }
            }
            return Siguardo;
        }
        /// <summary>
        /// MySQL counterpart of GuardarSql6_01022024v1. Each DROP COLUMN IF EXISTS does nothing
        /// once its column is gone.
        /// </summary>
        public bool GuardarMy6_01022024v1()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "ALTER TABLE ticketscanceladosformasdepago DROP COLUMN IF EXISTS ticf_cargo; " + Environment.NewLine;
            Sql += "ALTER TABLE ticketscanceladosformasdepago DROP COLUMN IF EXISTS ticf_cargom1; " + Environment.NewLine;
            Sql += "ALTER TABLE ticketscanceladosformasdepago DROP COLUMN IF EXISTS ticf_cantidadentregada; " + Environment.NewLine;
            // The same name is given twice because CHANGE COLUMN needs both old and new names. No
            // NOT NULL is stated, so the redefined column accepts NULL, unlike the SQL Server one.
            Sql += "ALTER TABLE ticketscanceladosformasdepago CHANGE COLUMN IF EXISTS ticf_tipocambio ticf_tipocambio DECIMAL(14,4); " + Environment.NewLine;
            Sql += ClassC.FinMy("6-01022024v1");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        /// <summary>
        /// IF NOT EXISTS lets a rerun skip the index. Like the SQL Server version, it needs
        /// ticdai_idcancelado to exist, which the rename in GuardarMy6_01022024 provides.
        /// </summary>
        public bool GuardarMy6_01022024v2()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "CREATE INDEX IF NOT EXISTS ticdai_idcancelado ON ticketscanceladosdetivasimpuestos(ticdai_idcancelado,ticdai_idsucursal,ticdai_idterminal); " + Environment.NewLine;
            Sql += ClassC.FinMy("6-01022024v2");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        public bool GuardarMy6_01022024v3()
        {
            string Sql = ClassC.InicioMy("upmy");
            // AFTER only sets the column's position and needs cor_idfiltro1 to exist. No default
            // is given, so existing rows get NULL until GuardarMy6_01022024v4 blanks them.
            Sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_nombrefiltro1 VARCHAR(300) AFTER cor_idfiltro1; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-01022024v3");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        /// <summary>
        /// Adds the second filter-name column and then blanks both filter names. It depends on
        /// GuardarMy6_01022024v3 having already added cor_nombrefiltro1.
        /// </summary>
        public bool GuardarMy6_01022024v4()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "ALTER TABLE cortes ADD COLUMN IF NOT EXISTS cor_nombrefiltro2 VARCHAR(300) AFTER cor_idfiltro2; " + Environment.NewLine;
            // With no WHERE, this sets both names to '' in every row on every run, replacing the
            // NULLs left by the column adds but also clearing any names stored since.
            Sql += "UPDATE cortes SET cor_nombrefiltro1 = '', cor_nombrefiltro2 = ''; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-01022024v4");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        /// <summary>
        /// MySQL copy of the base ticketsdetalle amounts into their m1 columns; every row is
        /// rewritten each run.
        /// </summary>
        public bool GuardarMy6_01022024v5()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "UPDATE ticketsdetalle SET ";
            Sql += "det_preciom1 = det_precio, ";
            Sql += "det_preciounitariom1 = det_preciounitario, ";
            Sql += "det_importem1 = det_importe, ";
            Sql += "det_importeunitariom1 = det_importeunitario, ";
            Sql += "det_ivasm1 = det_ivas, ";
            Sql += "det_iepsm1 = det_ieps, ";
            Sql += "det_retisrm1 = det_retisr, ";
            Sql += "det_retivam1 = det_retiva, ";
            Sql += "det_retiepm1 = det_retiep; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-01022024v5");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        /// <summary>
        /// MySQL copy of the base cortes amounts into their m1 columns, again for every row with no
        /// filter.
        /// </summary>
        public bool GuardarMy6_03022024()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "UPDATE cortes SET ";
            Sql += "cor_preciom1 = cor_precio, ";
            Sql += "cor_preciounitariom1 = cor_preciounitario, ";
            Sql += "cor_importem1 = cor_importe, ";
            Sql += "cor_importeunitariom1 = cor_importeunitario, ";
            Sql += "cor_ivasm1 = cor_ivas, ";
            Sql += "cor_iepsm1 = cor_ieps, ";
            Sql += "cor_retisrm1 = cor_retisr, ";
            Sql += "cor_retivam1 = cor_retiva, ";
            Sql += "cor_retiepm1 = cor_retiep; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-03022024");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        /// <summary>
        /// Carries no statements between InicioSql and FinSql; it still drops, saves and runs
        /// upsql, so only what those helpers produce is executed.
        /// </summary>
        public bool GuardarSql6_12022024()
        {
            bool Siguardo = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Siguardo)
            {
                string Sql = ClassC.InicioSql("upsql");
                Sql += ClassC.FinSql("6-12022024");
                Siguardo = ClassC.GuardarSpNube(Sql);
                if (Siguardo)
                {
                    Siguardo = ClassC.LlamarSpNube("upsql");
                }
            }
            return Siguardo;
        }
        /// <summary>
        /// Renames the sent-flag columns in cortes and cortesformapago, zeroes the listed amount
        /// columns in cortes, and assigns a default seller to unassigned rows.
        /// </summary>
        public bool GuardarMy6_12022024()
        {
            string Sql = ClassC.InicioMy("upmy");
            // IF EXISTS makes each rename a no-op once the old column is gone. TINYINT is restated
            // because CHANGE COLUMN needs the full definition.
            Sql += "ALTER TABLE cortes CHANGE COLUMN IF EXISTS cor_enviadoacaja cor_enviado TINYINT; " + Environment.NewLine;
            Sql += "ALTER TABLE cortesformapago CHANGE COLUMN IF EXISTS corf_enviadoacaja corf_enviado TINYINT; " + Environment.NewLine;
            // No WHERE clause: every cortes row has all of these base, m1 and m2 amounts set to 0
            // each time the routine runs, losing any stored values.
            Sql += "UPDATE cortes SET ";
            Sql += "cor_m2 = 0, ";
            Sql += "cor_tipocambio = 0, ";
            Sql += "cor_precioplano = 0, ";
            Sql += "cor_importeplano = 0, ";
            Sql += "cor_costo = 0, ";
            Sql += "cor_precio = 0, ";
            Sql += "cor_preciounitario = 0, ";
            Sql += "cor_importe = 0, ";
            Sql += "cor_importeunitario = 0, ";
            Sql += "cor_descuento = 0, ";
            Sql += "cor_descuentounitario = 0, ";
            Sql += "cor_descuentoimporte = 0, ";
            Sql += "cor_descuentoimporteunitario = 0, ";
            Sql += "cor_ivas = 0, ";
            Sql += "cor_ieps = 0, ";
            Sql += "cor_retisr = 0, ";
            Sql += "cor_retiva = 0, ";
            Sql += "cor_retiep = 0, ";
            Sql += "cor_precioplanom1 = 0, ";
            Sql += "cor_importeplanom1 = 0, ";
            Sql += "cor_preciom1 = 0, ";
            Sql += "cor_preciounitariom1 = 0, ";
            Sql += "cor_importem1 = 0, ";
            Sql += "cor_importeunitariom1 = 0, ";
            Sql += "cor_descuentounitariom1 = 0, ";
            Sql += "cor_descuentoimporteunitariom1 = 0, ";
            Sql += "cor_ivasm1 = 0, ";
            Sql += "cor_iepsm1 = 0, ";
            Sql += "cor_retisrm1 = 0, ";
            Sql += "cor_retivam1 = 0, ";
            Sql += "cor_retiepm1 = 0, ";
            Sql += "cor_precioplanom2 = 0, ";
            Sql += "cor_importeplanom2 = 0, ";
            Sql += "cor_costom2 = 0, ";
            Sql += "cor_preciom2 = 0, ";
            Sql += "cor_preciounitariom2 = 0, ";
            Sql += "cor_importem2 = 0, ";
            Sql += "cor_importeunitariom2 = 0, ";
            Sql += "cor_descuentom2 = 0, ";
            Sql += "cor_descuentounitariom2 = 0, ";
            Sql += "cor_descuentoimportem2 = 0, ";
            Sql += "cor_descuentoimporteunitariom2 = 0, ";
            Sql += "cor_ivasm2 = 0, ";
            Sql += "cor_iepsm2 = 0, ";
            Sql += "cor_retisrm2 = 0, ";
            Sql += "cor_retivam2 = 0, ";
            Sql += "cor_retiepm2 = 0; " + Environment.NewLine;
            // Only rows with cor_idvendedor 0 are changed. A row with seller 0 becomes seller 1
            // named ADMINISTRADOR, while a row with seller 7 keeps both fields.
            Sql += "UPDATE cortes SET ";
            Sql += " cor_idvendedor = 1, ";
            Sql += " cor_nombrevendedor = 'ADMINISTRADOR' ";
            Sql += " WHERE cor_idvendedor = 0; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-12022024");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        /// <summary>
        /// Adds four flag columns to both ambientecortesz and ambientecortesx, each table behind
        /// its own existence test.
        /// </summary>
        public bool GuardarSql6_25022024()
        {
            bool Siguardo = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Siguardo)
            {
                string Sql = ClassC.InicioSql("upsql");
                // Only amb_imprimirventasm1 is tested; if it is present, all four ADDs for the
                // table are skipped together, and if it is missing, all four are attempted.
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'ambientecortesz' AND [COLUMN_NAME] = 'amb_imprimirventasm1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // WITH VALUES sets existing rows to the default 0 rather than NULL, because each
                // column is declared NULL-able.
                Sql += "    ALTER TABLE ambientecortesz ADD amb_imprimirventasm1 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "    ALTER TABLE ambientecortesz ADD amb_imprimirventasm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "    ALTER TABLE ambientecortesz ADD amb_enviarventasm1 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "    ALTER TABLE ambientecortesz ADD amb_enviarventasm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                // Same guarded block for ambientecortesx, checked independently of the
                // ambientecortesz block above.
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'ambientecortesx' AND [COLUMN_NAME] = 'amb_imprimirventasm1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE ambientecortesx ADD amb_imprimirventasm1 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "    ALTER TABLE ambientecortesx ADD amb_imprimirventasm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "    ALTER TABLE ambientecortesx ADD amb_enviarventasm1 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "    ALTER TABLE ambientecortesx ADD amb_enviarventasm2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-25022024");
                Siguardo = ClassC.GuardarSpNube(Sql);
                if (Siguardo)
                {
                    Siguardo = ClassC.LlamarSpNube("upsql");
                }
            }
            return Siguardo;
        }
        /// <summary>
        /// MySQL version of GuardarSql6_25022024, adding and zeroing the same four flags in both
        /// tables.
        /// </summary>
        public bool GuardarMy6_25022024()
        {
            string Sql = ClassC.InicioMy("upmy");
            // The AFTER chain makes order matter: the m2 column is placed after the m1 column, so
            // each m1 add must come before its m2 add.
            Sql += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimirventasm1 TINYINT AFTER amb_imprimirventasporhora; " + Environment.NewLine;
            Sql += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_imprimirventasm2 TINYINT AFTER amb_imprimirventasm1; " + Environment.NewLine;
            Sql += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarventasm1 TINYINT AFTER amb_enviarventasporhora; " + Environment.NewLine;
            Sql += "ALTER TABLE ambientecortesz ADD COLUMN IF NOT EXISTS amb_enviarventasm2 TINYINT AFTER amb_enviarventasm1; " + Environment.NewLine;
            // MySQL gives these columns no default, so this UPDATE sets all four flags to 0 in
            // every row. It also runs on reruns and resets flags already set to 1.
            Sql += "UPDATE ambientecortesz SET amb_imprimirventasm1 = 0, amb_imprimirventasm2 = 0, amb_enviarventasm1 = 0, amb_enviarventasm2 = 0; " + Environment.NewLine;
            Sql += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimirventasm1 TINYINT AFTER amb_imprimirventasporhora; " + Environment.NewLine;
            Sql += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_imprimirventasm2 TINYINT AFTER amb_imprimirventasm1; " + Environment.NewLine;
            Sql += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarventasm1 TINYINT AFTER amb_enviarventasporhora; " + Environment.NewLine;
            Sql += "ALTER TABLE ambientecortesx ADD COLUMN IF NOT EXISTS amb_enviarventasm2 TINYINT AFTER amb_enviarventasm1; " + Environment.NewLine;
            // Same reset for ambientecortesx, undoing any flag values stored there since an
            // earlier run.
            Sql += "UPDATE ambientecortesx SET amb_imprimirventasm1 = 0, amb_imprimirventasm2 = 0, amb_enviarventasm1 = 0, amb_enviarventasm2 = 0; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-25022024");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        /// <summary>
        /// Empty SQL Server body: the drop, save and run steps still happen with only the
        /// helper-built text and this label.
        /// </summary>
        public bool GuardarSql6_04032024()
        {
            bool Siguardo = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Siguardo)
            {
                string Sql = ClassC.InicioSql("upsql");
                Sql += ClassC.FinSql("6-04032024");
                Siguardo = ClassC.GuardarSpNube(Sql);
                if (Siguardo)
                {
                    Siguardo = ClassC.LlamarSpNube("upsql");
                }
            }
            return Siguardo;
        }
        /// <summary>
        /// Empty MySQL body, saved and run under upmy with its own label.
        /// </summary>
        public bool GuardarMy6_04032024()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += ClassC.FinMy("6-04032024");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
        /// <summary>
        /// Adds two columns to ticketsretenciones, each behind its own existence test, so one can
        /// be added even when the other is already present.
        /// </summary>
        public bool GuardarSql6_07032024()
        {
            bool Siguardo = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Siguardo)
            {
                string Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'ticketsretenciones' AND [COLUMN_NAME] = 'ticr_m2' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // The existing rows get 0 through WITH VALUES; new rows get 0 when no value is
                // supplied.
                Sql += "    ALTER TABLE ticketsretenciones ADD ticr_m2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'ticketsretenciones' AND [COLUMN_NAME] = 'ticr_tipocambio' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // DECIMAL(14,4) matches the ticf_tipocambio type set in GuardarSql6_01022024v1;
                // existing rows get 0 through WITH VALUES.
                Sql += "    ALTER TABLE ticketsretenciones ADD ticr_tipocambio DECIMAL(14,4) NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-07032024");
                Siguardo = ClassC.GuardarSpNube(Sql);
                if (Siguardo)
                {
                    Siguardo = ClassC.LlamarSpNube("upsql");
                }
            }
            return Siguardo;
        }
        /// <summary>
        /// MySQL version of GuardarSql6_07032024. ticr_tipocambio is placed after ticr_m2, so the
        /// two adds must stay in this order.
        /// </summary>
        public bool GuardarMy6_07032024()
        {
            string Sql = ClassC.InicioMy("upmy");
            Sql += "ALTER TABLE ticketsretenciones ADD COLUMN IF NOT EXISTS ticr_m2 TINYINT AFTER ticr_impuesto; " + Environment.NewLine;
            Sql += "ALTER TABLE ticketsretenciones ADD COLUMN IF NOT EXISTS ticr_tipocambio DECIMAL(14,4) AFTER ticr_m2; " + Environment.NewLine;
            // Covers the missing MySQL defaults by setting both new columns to 0 in every row;
            // because there is no WHERE, a rerun resets any stored values to 0 as well.
            Sql += "UPDATE ticketsretenciones SET ticr_m2 = 0, ticr_tipocambio = 0; " + Environment.NewLine;
            Sql += ClassC.FinMy("6-07032024");
            bool Siguardo = ClassC.GuardarSpNubeMy(Sql);
            if (Siguardo)
            {
                Siguardo = ClassC.LlamarSpNubeMy("upmy");
            }
            return Siguardo;
        }
    }
}
