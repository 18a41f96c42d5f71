/*
 * Each public method applies one schema change to the cloud database, and every method follows the
 * same chain of calls on ClassC. First it drops any procedure named upsql. Then it builds a SQL
 * text that opens with InicioSql("upsql") and closes with FinSql plus a tag unique to the method,
 * saves that text with GuardarSpNube, and runs it with LlamarSpNube("upsql"). Each step runs only
 * when the previous one returned true, and the method returns the result of the last step reached.
 * Because every method reuses the name upsql, one method's whole chain must finish before another
 * starts. The changes add columns to cortes and ticketsivasimpuestos, reshape cortesformapago, and
 * rebuild three cut-detail tables from scratch.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /*Nube*/
        /// <summary>
        /// Agrega la columna cor_descuentom2 a la tabla cortes si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v42()
        {
            // Removing upsql first lets the save step below define it again under the same name.
            // If this drop reports false, nothing is built, saved or called, and false is returned
            // at once.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                // The schema statements appended next sit between this prefix and the FinSql
                // suffix. The name passed here must match the one in the drop above and in the
                // call below, or the three steps would act on different procedures.
                string Sentencia = ClassC.InicioSql("upsql");

                // The INFORMATION_SCHEMA.COLUMNS lookup makes the add conditional. Running this
                // method again against a database that already has cor_descuentom2 changes
                // nothing, so the method can be retried after a failed call.
                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentom2' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // WITH VALUES makes SQL Server write the default into every existing row. Cut rows
                // that existed before this change read 1.00 instead of NULL. Later inserts that
                // omit the column also get 1, while an explicit NULL is still accepted because the
                // column is nullable.
                Sentencia += "    ALTER TABLE cortes ADD cor_descuentom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                // Apart from the statements, the tag given to FinSql is the only part of the text
                // that differs between methods. Each method in this file passes its own tag,
                // ending in v42 through v69.
                Sentencia += ClassC.FinSql("6-09012024v42");
                // Saving happens only after the whole text is assembled. A false result skips the
                // call, and that false becomes the method's return value.
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    // The call reuses the name from the drop and from InicioSql. If these three
                    // names are changed, they must be changed together.
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            // True only when the drop, the save and the call all returned true. False does not say
            // which of the three failed.
            return exito;
        }

        /// <summary>
        /// Agrega la columna cor_descuentounitariom2 a la tabla cortes si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v43()
        {
            // This is the same drop, build, save and call chain as the cor_descuentom2 method;
            // only the column name and the FinSql tag differ.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The guard matches on table name and column name only. Running the method twice
                // adds the column at most once.
                Sentencia += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentounitariom2' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // DECIMAL(12,2) keeps two decimals and up to ten integer digits, so it holds
                // values from -9999999999.99 to 9999999999.99. WITH VALUES sets existing rows to
                // 1.00.
                Sentencia += "    ALTER TABLE cortes ADD cor_descuentounitariom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v43");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Agrega la columna cor_descuentoimportem2 a la tabla cortes si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v44()
        {
            // The chain stops at the first step that returns false, so a failed drop leaves the
            // database untouched by this method.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The column name in this existence check must exactly match the one in the ALTER
                // below. If they diverged, the guard would test one column and add another, and a
                // second run would try to add a duplicate column and fail.
                Sentencia += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentoimportem2' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // Existing cortes rows receive 1.00 here through WITH VALUES, like the other
                // discount columns added before it.
                Sentencia += "    ALTER TABLE cortes ADD cor_descuentoimportem2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v44");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna cor_descuentoimporteunitariom2 a la tabla cortes si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v45()
        {
            // The chain is the same as in the preceding methods; this one adds
            // cor_descuentoimporteunitariom2.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // When copying this block to make a later step, the column name has to change in
                // both the guard and the ALTER, and the tag has to change in FinSql.
                Sentencia += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentoimporteunitariom2' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                Sentencia += "    ALTER TABLE cortes ADD cor_descuentoimporteunitariom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                // The tag ends in v45 and follows the v44 method, keeping the numbering in step
                // with the order of the methods in this file.
                Sentencia += ClassC.FinSql("6-09012024v45");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna cor_ivasm2 a la tabla cortes si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v46()
        {
            // The drop, save and call sequence is unchanged. Only the statements between the
            // InicioSql prefix and the FinSql suffix differ.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_ivasm2' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // cor_ivasm2 gets the same type and default as the discount columns, so every cut
                // that existed before this change holds 1.00 in it.
                Sentencia += "    ALTER TABLE cortes ADD cor_ivasm2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v46");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna cor_iepsm2 a la tabla cortes si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v47()
        {
            // A false from any of the three ClassC calls ends the method early with false.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_iepsm2' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // After this runs, old cortes rows read 1.00 in cor_iepsm2, not NULL, because of
                // WITH VALUES.
                Sentencia += "    ALTER TABLE cortes ADD cor_iepsm2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v47");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna cor_retisrm2 a la tabla cortes si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v48()
        {
            // The chain and guard are the same as in the methods before it; the target column is
            // cor_retisrm2.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retisrm2' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // Existing rows get 1.00. New inserts that leave this column out also get 1.
                Sentencia += "    ALTER TABLE cortes ADD cor_retisrm2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v48");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna cor_retivam2 a la tabla cortes si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v49()
        {
            // The steps are drop, build, save and call, each gated on the previous result.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retivam2' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // The guarded add makes reruns harmless, and WITH VALUES fills existing rows with
                // 1.00.
                Sentencia += "    ALTER TABLE cortes ADD cor_retivam2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v49");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna cor_retiepm2 a la tabla cortes si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v50()
        {
            // This is the last of the cortes column additions in this file, and it uses the same
            // chain as the others.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retiepm2' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // Like its neighbours, cor_retiepm2 is DECIMAL(12,2), nullable, with default 1
                // applied to existing rows.
                Sentencia += "    ALTER TABLE cortes ADD cor_retiepm2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v50");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Elimina las columnas corf_cargo y corf_cargom1 en la tabla cortesformapago si éxisten. Además corf_tipocambio cambia 
        /// a DECIMAL(14,4).
        /// </summary>
        public bool GuardarSql6_09012024v51()
        {
            // This method changes cortesformapago instead of adding to it. The guarded IF NOT
            // EXISTS pattern used elsewhere is not used here.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                // DROP COLUMN IF EXISTS does nothing when the column is already gone, so these two
                // statements can run again safely. Any data held in the dropped columns is
                // discarded.
                Sentencia += "ALTER TABLE cortesformapago DROP COLUMN IF EXISTS corf_cargo; " + Environment.NewLine;
                Sentencia += "ALTER TABLE cortesformapago DROP COLUMN IF EXISTS corf_cargom1; " + Environment.NewLine;
                // This ALTER has no existence guard. It fails if corf_tipocambio is absent, if any
                // existing row holds NULL there, or if a stored value needs more than ten integer
                // digits. With four decimals, an inserted rate of 17.12345 is stored as 17.1235.
                Sentencia += "ALTER TABLE cortesformapago ALTER COLUMN corf_tipocambio DECIMAL(14,4) NOT NULL; " + Environment.NewLine;

                // The three statements above are appended in order: both column drops come before
                // the type change in the text.
                Sentencia += ClassC.FinSql("6-09012024v51");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Crea la tabla cortesivasimpuestos desde cero, en caso de que ya éxìsta la destruye y la crea de nuevo. Además 
        /// crea dos índices con las mismas columnas (cambiando que el corte sea Z o X). idsucursalx, idsucursalz.
        /// </summary>
        public bool GuardarSql6_09012024v52()
        {
            // The chain is the same as before, but the body of this method destroys and rebuilds a
            // table rather than altering it.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                // SELECT TOP 1 1 is used only to test whether a row matches. When the table exists
                // it is dropped with all its rows, so every run of this method leaves
                // cortesivasimpuestos empty.
                Sentencia += "IF EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT TOP 1 1 ";
                Sentencia += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sentencia += "    WHERE[TABLE_NAME] = 'cortesivasimpuestos' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                Sentencia += "DROP TABLE cortesivasimpuestos; ";
                Sentencia += "END " + Environment.NewLine;

                // CREATE TABLE has to follow the conditional drop, because creating a table that
                // already exists raises an error.
                Sentencia += "CREATE TABLE cortesivasimpuestos ";
                Sentencia += "( ";
                // No primary key or unique constraint is declared, so identical rows can coexist.
                // The two indexes created below are the only lookup structures on the table.
                Sentencia += "    cori_idsucursal INT, ";
                Sentencia += "    cori_idterminal INT, ";
                Sentencia += "    cori_idticket INT, ";
                Sentencia += "    cori_idtemp INT, ";
                Sentencia += "    cori_fecha DATETIME, ";
                Sentencia += "    cori_idimpuesto INT, ";
                Sentencia += "    cori_impuesto NVARCHAR(50), ";
                // cori_m2 is declared INT here, while the tici_m2 column added to
                // ticketsivasimpuestos later in this file is TINYINT.
                Sentencia += "    cori_m2 INT, ";
                // The exchange-rate column keeps four decimals, the same as corf_tipocambio after
                // the cortesformapago change. All amount columns keep two.
                Sentencia += "    cori_tipocambio DECIMAL(14,4), ";
                Sentencia += "    cori_base DECIMAL(12,2), ";
                Sentencia += "    cori_traslado DECIMAL(12,2), ";
                Sentencia += "    cori_total DECIMAL(12,2), ";
                // The m1 and m2 suffixes repeat base, traslado and total in two more variants,
                // giving nine DECIMAL(12,2) amount columns in all.
                Sentencia += "    cori_basem1 DECIMAL(12,2), ";
                Sentencia += "    cori_trasladom1 DECIMAL(12,2), ";
                Sentencia += "    cori_totalm1 DECIMAL(12,2), ";
                Sentencia += "    cori_basem2 DECIMAL(12,2), ";
                Sentencia += "    cori_trasladom2 DECIMAL(12,2), ";
                Sentencia += "    cori_totalm2 DECIMAL(12,2), ";
                Sentencia += "    cori_idarticulo INT, ";
                Sentencia += "    cori_idcliente INT, ";
                Sentencia += "    cori_idusuario INT, ";
                Sentencia += "    cori_idvendedor INT, ";
                Sentencia += "    cori_idmarca INT, ";
                Sentencia += "    cori_idcla1 INT, ";
                Sentencia += "    cori_idcla2 INT, ";
                Sentencia += "    cori_idcortex INT, ";
                Sentencia += "    cori_idcortez INT, ";
                Sentencia += "    cori_enviado TINYINT ";
                Sentencia += "); " + Environment.NewLine;
                // Both indexes lead with cori_idsucursal and cori_idterminal and differ only in
                // the third column. A query filtering on sucursal, terminal and cori_idcortex can
                // seek on the first index, and one using cori_idcortez can seek on the second.
                Sentencia += "CREATE NONCLUSTERED INDEX cori_idsucursalx ON cortesivasimpuestos(cori_idsucursal,cori_idterminal,cori_idcortex); " + Environment.NewLine;
                // The index names only need to be unique within this table. The table has just
                // been recreated, so no older index can clash with these names.
                Sentencia += "CREATE NONCLUSTERED INDEX cori_idsucursalz ON cortesivasimpuestos(cori_idsucursal,cori_idterminal,cori_idcortez); " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v52");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Vuelve a crear la tabla cortesretenciones con nuevos indices, primero verifica si éxiste en caso de ser así la elimina y la vuelve a crear.
        /// al final crea los indices corr_idsucursalx y corr_idsucursalz.
        /// </summary>
        public bool GuardarSql6_09012024v53()
        {
            // As in the previous method, this drops and rebuilds a table, so data stored in
            // cortesretenciones before the run is lost.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                // The existence test decides only whether the DROP runs. The CREATE below runs in
                // either case.
                Sentencia += "IF EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT TOP 1 1 ";
                Sentencia += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sentencia += "    WHERE[TABLE_NAME] = 'cortesretenciones' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                Sentencia += "DROP TABLE cortesretenciones; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += "CREATE TABLE cortesretenciones ";
                Sentencia += "( ";
                Sentencia += "    corr_idsucursal INT, ";
                // This fragment has no trailing space, but the next fragment starts with spaces,
                // so the concatenated column list still separates correctly.
                Sentencia += "    corr_idterminal INT,";
                Sentencia += "    corr_idticket INT, ";
                Sentencia += "    corr_idtemp INT, ";
                Sentencia += "    corr_fecha DATETIME, ";
                Sentencia += "    corr_idimpuesto INT, ";
                Sentencia += "    corr_impuesto NVARCHAR(50), ";
                Sentencia += "    corr_m2 INT, ";
                Sentencia += "    corr_tipocambio DECIMAL(14,4), ";
                Sentencia += "    corr_base DECIMAL(12,2), ";
                // The retencion columns take the place of the traslado columns in
                // cortesivasimpuestos. Otherwise the two tables share the same column order and
                // types under different prefixes.
                Sentencia += "    corr_retencion DECIMAL(12,2), ";
                Sentencia += "    corr_total DECIMAL(12,2), ";
                Sentencia += "    corr_basem1 DECIMAL(12,2), ";
                Sentencia += "    corr_retencionm1 DECIMAL(12,2), ";
                Sentencia += "    corr_totalm1 DECIMAL(12,2), ";
                Sentencia += "    corr_basem2 DECIMAL(12,2), ";
                Sentencia += "    corr_retencionm2 DECIMAL(12,2), ";
                Sentencia += "    corr_totalm2 DECIMAL(12,2), ";
                Sentencia += "    corr_idarticulo INT, ";
                Sentencia += "    corr_idcliente INT, ";
                Sentencia += "    corr_idusuario INT, ";
                Sentencia += "    corr_idvendedor INT, ";
                Sentencia += "    corr_idmarca INT, ";
                Sentencia += "    corr_idcla1 INT, ";
                Sentencia += "    corr_idcla2 INT, ";
                Sentencia += "    corr_idcortex INT, ";
                Sentencia += "    corr_idcortez INT, ";
                Sentencia += "    corr_enviado TINYINT ";
                Sentencia += "); " + Environment.NewLine;
                // The index pair mirrors the one on cortesivasimpuestos: a shared sucursal and
                // terminal prefix, then corr_idcortex or corr_idcortez.
                Sentencia += "CREATE NONCLUSTERED INDEX corr_idsucursalx ON cortesretenciones(corr_idsucursal,corr_idterminal,corr_idcortex); " + Environment.NewLine;
                Sentencia += "CREATE NONCLUSTERED INDEX corr_idsucursalz ON cortesretenciones(corr_idsucursal,corr_idterminal,corr_idcortez); " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v53");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }

        /// <summary>
        /// Registra la versión 54 sin cambios en la estructura.
        /// </summary>
        public bool GuardarSql6_09012024v54()
        {
            // The drop, save and call still run, so this method can return false even though it
            // makes no schema change.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                // FinSql follows InicioSql directly, so the saved text holds no statements, and
                // only the v54 tag distinguishes it from the other methods.
                Sentencia += ClassC.FinSql("6-09012024v54");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Elimina y vuelve a crear la tabla cortescomisiones desde cero
        /// </summary>
        public bool GuardarSql6_09012024v55()
        {
            // This method rebuilds cortescomisiones using the same drop-then-create pattern as the
            // two tax tables.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT TOP 1 1 ";
                Sentencia += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sentencia += "    WHERE[TABLE_NAME] = 'cortescomisiones' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // Dropping the table discards every stored commission row before the new
                // definition is created.
                Sentencia += "DROP TABLE cortescomisiones; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += "CREATE TABLE cortescomisiones ";
                Sentencia += "( ";
                Sentencia += "    corc_idsucursal INT, ";
                Sentencia += "    corc_idterminal INT, ";
                Sentencia += "    corc_idticket INT, ";
                Sentencia += "    corc_idtemp INT, ";
                Sentencia += "    corc_fecha DATETIME, ";
                Sentencia += "    corc_idarticulo INT, ";
                // The NVARCHAR(300) columns store names and descriptions up to 300 characters next
                // to their ids, so each row carries its own copy of that text.
                Sentencia += "    corc_articulo NVARCHAR(300), ";
                Sentencia += "    corc_idmoneda INT, ";
                // The trailing tab is whitespace inside the statement, and the space in
                // DECIMAL(14, 4) is ignored by the parser; neither affects the column definition.
                Sentencia += "    corc_tipocambio DECIMAL(14, 4),\t";
                // Only importe and importem1 exist here. Unlike the tax tables, there is no m2
                // amount.
                Sentencia += "    corc_importe DECIMAL(12,2), ";
                Sentencia += "    corc_importem1 DECIMAL(12,2), ";
                Sentencia += "    corc_idtipo INT, ";
                Sentencia += "    corc_tipo NVARCHAR(300), ";
                // corc_comision is text limited to 14 characters, not a numeric column.
                Sentencia += "    corc_comision NVARCHAR(14), ";
                Sentencia += "    corc_idcliente INT, ";
                Sentencia += "    corc_nombrecliente NVARCHAR(300), ";
                Sentencia += "    corc_idcajero INT, ";
                Sentencia += "    corc_nombrecajero NVARCHAR(300), ";
                Sentencia += "    corc_idvendedor INT, ";
                Sentencia += "    corc_nombrevendedor NVARCHAR(300), ";
                Sentencia += "    corc_idcortex INT, ";
                Sentencia += "    corc_idcortez INT, ";
                Sentencia += "    corc_enviado TINYINT ";
                Sentencia += "); " + Environment.NewLine;
                // The index layout matches the other two rebuilt tables, keyed on sucursal,
                // terminal and either the corc_idcortex or the corc_idcortez cut id.
                Sentencia += "CREATE NONCLUSTERED INDEX corc_idsucursalx ON cortescomisiones(corc_idsucursal,corc_idterminal,corc_idcortex); " + Environment.NewLine;
                Sentencia += "CREATE NONCLUSTERED INDEX corc_idsucursalz ON cortescomisiones(corc_idsucursal,corc_idterminal,corc_idcortez); " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v55");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna tici_m2 a la tabla ticketsivasimpuestos si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v56()
        {
            // From here on, the methods add columns to ticketsivasimpuestos, each guarded so it is
            // added only once.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_m2' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // Unlike the other added columns, this one is TINYINT with default 0. Existing
                // rows read 0, and the column accepts only whole numbers from 0 to 255.
                Sentencia += "    ALTER TABLE ticketsivasimpuestos ADD tici_m2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v56");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna tici_tipocambio a la tabla ticketsivasimpuestos si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v57()
        {
            // The chain is unchanged; only the column differs.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_tipocambio' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // DECIMAL(14,4) with default 1 means existing rows read 1.0000. This gives the
                // same precision as the tipocambio columns in the rebuilt cut tables.
                Sentencia += "    ALTER TABLE ticketsivasimpuestos ADD tici_tipocambio DECIMAL(14,4) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v57");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna tici_base a la tabla ticketsivasimpuestos si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v58()
        {
            // The same guarded add is used for tici_base.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_base' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // Existing ticket tax rows get a base of 1.00 through WITH VALUES, rather than
                // NULL.
                Sentencia += "    ALTER TABLE ticketsivasimpuestos ADD tici_base DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v58");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna tici_traslado a la tabla ticketsivasimpuestos si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v59()
        {
            // The drop, save and call sequence is repeated for tici_traslado.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_traslado' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // The type and the default of 1 match tici_base, so old rows hold 1.00 in both
                // columns.
                Sentencia += "    ALTER TABLE ticketsivasimpuestos ADD tici_traslado DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v59");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna tici_total a la tabla ticketsivasimpuestos si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v60()
        {
            // If any step fails, false is returned and tici_total is not added. Because of the
            // guard, rerunning the method later is safe.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_total' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // After this change, pre-existing rows read 1.00 in tici_total.
                Sentencia += "    ALTER TABLE ticketsivasimpuestos ADD tici_total DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v60");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna tici_basem1 a la tabla ticketsivasimpuestos si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v61()
        {
            // This is the first of the m1 amount columns on ticketsivasimpuestos.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_basem1' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // tici_basem1 uses DECIMAL(12,2) with default 1, like the plain base column.
                Sentencia += "    ALTER TABLE ticketsivasimpuestos ADD tici_basem1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v61");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna tici_totalm1 a la tabla ticketsivasimpuestos si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v62()
        {
            // The chain is the same; the target column is tici_totalm1.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_totalm1' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // Existing rows receive 1.00 in tici_totalm1.
                Sentencia += "    ALTER TABLE ticketsivasimpuestos ADD tici_totalm1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v62");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna tici_basem2 a la tabla ticketsivasimpuestos si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v63()
        {
            // The m2 amount columns begin with this method.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_basem2' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // Like the other amount columns, tici_basem2 is filled with 1.00 on rows that
                // already exist.
                Sentencia += "    ALTER TABLE ticketsivasimpuestos ADD tici_basem2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v63");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna tici_trasladom2 a la tabla ticketsivasimpuestos si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v64()
        {
            // Guarded add of tici_trasladom2, following the same chain.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_trasladom2' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // The default of 1 applies both to existing rows through WITH VALUES and to later
                // inserts that omit the column.
                Sentencia += "    ALTER TABLE ticketsivasimpuestos ADD tici_trasladom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v64");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna tici_totalm2 a la tabla ticketsivasimpuestos si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v65()
        {
            // This is the last amount column added to ticketsivasimpuestos in this file.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_totalm2' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // Pre-existing rows hold 1.00 in tici_totalm2 after the change.
                Sentencia += "    ALTER TABLE ticketsivasimpuestos ADD tici_totalm2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v65");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna tici_idarticulo a la tabla ticketsivasimpuestos si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v66()
        {
            // The id columns added from here on are INT rather than DECIMAL.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_idarticulo' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // WITH VALUES sets tici_idarticulo to 1 on every existing row, so old rows point
                // at id 1 rather than holding NULL.
                Sentencia += "    ALTER TABLE ticketsivasimpuestos ADD tici_idarticulo INT NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v66");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna tici_idmarca a la tabla ticketsivasimpuestos si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v67()
        {
            // Same chain, adding tici_idmarca.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_idmarca' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // Existing rows get tici_idmarca = 1 through WITH VALUES.
                Sentencia += "    ALTER TABLE ticketsivasimpuestos ADD tici_idmarca INT NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v67");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna tici_idcla1 a la tabla ticketsivasimpuestos si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v68()
        {
            // Same chain, adding tici_idcla1.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_idcla1' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // Like the other id columns, existing rows get tici_idcla1 = 1 instead of NULL.
                Sentencia += "    ALTER TABLE ticketsivasimpuestos ADD tici_idcla1 INT NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v68");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /// <summary>
        /// Agrega la columna tici_idcla2 a la tabla ticketsivasimpuestos si no existe.
        /// </summary>
        public bool GuardarSql6_09012024v69()
        {
            // This is the final method in this file, and its tag ends in v69.
            bool exito = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (exito == true)
            {
                string Sentencia = ClassC.InicioSql("upsql");

                Sentencia += "IF NOT EXISTS ";
                Sentencia += "( ";
                Sentencia += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sentencia += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_idcla2' ";
                Sentencia += ") ";
                Sentencia += "BEGIN ";
                // Existing rows receive tici_idcla2 = 1. Later inserts that omit the column also
                // get 1.
                Sentencia += "    ALTER TABLE ticketsivasimpuestos ADD tici_idcla2 INT NULL DEFAULT 1 WITH VALUES; ";
                Sentencia += "END " + Environment.NewLine;

                Sentencia += ClassC.FinSql("6-09012024v69");
                exito = ClassC.GuardarSpNube(Sentencia);
                if (exito == true)
                {
                    exito = ClassC.LlamarSpNube("upsql");
                }
            }
            return exito;
        }
        /*Nube*/
    }
}
