/*
 * Applies a series of repeatable schema changes to a local SQL Server database, each one delivered
 * as a stored procedure named upsql. Every method runs the same three-step chain on ClassC: drop
 * any existing upsql, save a new upsql, then call it. The saved text is the InicioSql piece, then
 * the guarded DDL, then FinSql with a method-specific tag. The boolean Ok carries the chain, so a
 * false at any step skips the remaining steps and is returned. Most methods add one nullable
 * column to cortes only when INFORMATION_SCHEMA.COLUMNS lacks it, so repeat runs leave the schema
 * as it is; one method instead rebuilds a whole table on every run.
 */
using System;

namespace ZalviVan {
    public partial class claseActualizarLocal {

        /// <summary>
        /// Adds two TINYINT flag columns to zzambientefacturas. Both ALTER statements sit in one
        /// BEGIN...END block behind a single existence test, and that test looks only at
        /// amb_mostrarvehiculotaller.
        /// </summary>
        public bool GuardarSql6_09012024v4() {
            string Sql = string.Empty;
            // Every method in this class reuses the name upsql, so the previous procedure is
            // dropped before a new one is saved. IF EXISTS lets this step succeed on a database
            // where upsql was never created. A false result here ends the method with false, and
            // nothing is saved or run.
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                // The guarded DDL is appended after the text InicioSql returns for upsql, and
                // FinSql closes it with the tag 6-09012024v4. The tag differs in every method,
                // while the surrounding pattern stays the same.
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                // The INFORMATION_SCHEMA.COLUMNS lookup makes the change repeatable: once the
                // column exists the block is skipped, so a second call does not raise a
                // duplicate-column error.
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambientefacturas' AND [COLUMN_NAME] = 'amb_mostrarvehiculotaller' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // WITH VALUES makes SQL Server write the default 0 into every existing row even
                // though the column is nullable. Without it, rows already present would hold NULL
                // and only later inserts would get 0. TINYINT limits stored values to 0 through
                // 255.
                Sql += "    ALTER TABLE zzambientefacturas ADD amb_mostrarvehiculotaller TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "    ALTER TABLE zzambientefacturas ADD amb_mostraradenda TINYINT NULL DEFAULT 0 WITH VALUES; ";
                // The newline after END puts the text that FinSql appends on its own line.
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v4");
                // The procedure is saved only after its full text is built. If saving fails, Ok
                // becomes false and the call below is skipped.
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    // Running upsql is what applies the change. Its result becomes the method's
                    // return value, so a caller sees true only when drop, save and call all
                    // reported success.
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Rebuilds zzescalasdeprecioarticulosfijadetalle on every run. Unlike the column methods,
        /// it has no guard that skips the work, so each call drops the table if present and
        /// recreates it empty, and any rows it held are gone afterwards.
        /// </summary>
        public bool GuardarSql6_09012024v5() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF EXISTS ";
                Sql += "( ";
                // SELECT TOP 1 1 stops at the first match, because only existence matters and no
                // column data is needed.
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                // WHERE[TABLE_NAME] without a space is still valid T-SQL, since the bracket starts
                // a new token.
                Sql += "    WHERE[TABLE_NAME] = 'zzescalasdeprecioarticulosfijadetalle' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE zzescalasdeprecioarticulosfijadetalle; ";
                Sql += "END " + Environment.NewLine;
                // CREATE TABLE runs unconditionally after the guarded DROP, so by this point the
                // table name is free whether or not the table existed before.
                Sql += "CREATE TABLE zzescalasdeprecioarticulosfijadetalle ";
                Sql += "( ";
                // None of the four columns is declared NOT NULL and there is no primary key, so
                // duplicate and NULL rows are accepted by the table itself.
                Sql += "    epafd_idescala INT, ";
                Sql += "    epafd_idsucursal INT, ";
                Sql += "    epafd_idarticulo INT, ";
                // The price is held as text of up to 14 characters rather than as a number, so SQL
                // Server compares and sorts it as a string: '9' sorts after '10'.
                Sql += "    epafd_precio NVARCHAR(14) ";
                Sql += "); ";
                // The three indexes share epafd_idescala as the leading key and each adds one more
                // column. A lookup by escala alone can seek on any of them, and a lookup by escala
                // and sucursal can seek on the second or third. A lookup by all three keys can
                // seek fully only on the third. A lookup by sucursal or articulo alone cannot seek
                // on them, since none leads with those columns.
                Sql += "CREATE NONCLUSTERED INDEX epafd_idescala ON zzescalasdeprecioarticulosfijadetalle(epafd_idescala); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX epafd_idsucursal ON zzescalasdeprecioarticulosfijadetalle(epafd_idescala, epafd_idsucursal); " + Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX epafd_idarticulo ON zzescalasdeprecioarticulosfijadetalle(epafd_idescala, epafd_idsucursal, epafd_idarticulo); " + Environment.NewLine;
                // The tag for this method is 6-09012024v5. The table body and the three indexes
                // all sit between InicioSql and FinSql, so they run together when upsql is called.
                Sql += ClassC.FinSql("6-09012024v5");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    // A true result means the table now exists again with no rows, whatever it
                    // held before this call.
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;

        }
        /// <summary>
        /// Runs the drop, save and call chain with a procedure body built only from the InicioSql
        /// and FinSql pieces, using the tag 6-09012024v6. No DDL is placed between them, so any
        /// effect comes from what those two helpers emit.
        /// </summary>
        public bool GuardarSql6_09012024v6() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += ClassC.FinSql("6-09012024v6");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    // The return value follows the same rule as the other methods: false from any
                    // of the three steps is returned unchanged.
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;

        }
        /// <summary>
        /// Adds cor_m2 to cortes as a TINYINT flag defaulting to 0. The existence check tests only
        /// the column, so the table cortes must already exist; if it does not, the test passes and
        /// the ALTER TABLE fails when upsql runs.
        /// </summary>
        public bool GuardarSql6_09012024v7() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_m2' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // Existing rows receive 0 through WITH VALUES, the same way as the two flags added
                // to zzambientefacturas.
                Sql += "    ALTER TABLE cortes ADD cor_m2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v7");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }

        /// <summary>
        /// Adds cor_tipocambio, the only cortes column in this class with four decimal places.
        /// </summary>
        public bool GuardarSql6_09012024v8() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_tipocambio' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // DECIMAL(14,4) keeps 10 digits before the point and 4 after, so the largest value
                // is 9999999999.9999, and 17.12345 is stored rounded to 17.1235. WITH VALUES sets
                // existing rows to 1.0000.
                Sql += "    ALTER TABLE cortes ADD cor_tipocambio DECIMAL(14,4) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v8");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }

        /// <summary>
        /// Adds cor_precioplano. This method and the amount columns that follow it on cortes all
        /// use the same guarded pattern with DECIMAL(12,2) and a default of 1; cor_costo is the
        /// only one with a different type.
        /// </summary>
        public bool GuardarSql6_09012024v9() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_precioplano' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // DECIMAL(12,2) keeps 10 integer digits and 2 decimals, up to 9999999999.99, so
                // 12.345 is stored as 12.35. Through WITH VALUES, every row already in cortes
                // reads 1.00 in this column right after the change, and later inserts that omit
                // the column also get 1.00.
                Sql += "    ALTER TABLE cortes ADD cor_precioplano DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v9");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_importeplano with the same DECIMAL(12,2) type and default 1 as cor_precioplano.
        /// Only the column name and the FinSql tag change.
        /// </summary>
        public bool GuardarSql6_09012024v10() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // Each method tests exactly the column it adds, so the methods do not depend on
                // one another. If one change is already applied, the others still add their own
                // columns.
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_importeplano' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_importeplano DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v10");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_costo with more decimal precision than the other amount columns.
        /// </summary>
        public bool GuardarSql6_09012024v11() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_costo' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // DECIMAL(16,6) still leaves 10 integer digits but keeps 6 decimals, so 0.1234567
                // is stored as 0.123457 rather than the 0.12 a DECIMAL(12,2) column would keep.
                Sql += "    ALTER TABLE cortes ADD cor_costo DECIMAL(16,6) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v11");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_precio using the shared DECIMAL(12,2), default 1 pattern.
        /// </summary>
        public bool GuardarSql6_09012024v12() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_precio' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_precio DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                // The tag passed to FinSql goes up by one per method, from v4 to v35 in this
                // class, so each procedure text carries its own tag.
                Sql += ClassC.FinSql("6-09012024v12");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_preciounitario with the same guarded DECIMAL(12,2) pattern.
        /// </summary>
        public bool GuardarSql6_09012024v13() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_preciounitario' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_preciounitario DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v13");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_importe with the same guarded DECIMAL(12,2) pattern.
        /// </summary>
        public bool GuardarSql6_09012024v14() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_importe' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_importe DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v14");
                // Ok is overwritten at each step, so a successful drop followed by a failed save
                // still returns false.
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_importeunitario with the same guarded DECIMAL(12,2) pattern.
        /// </summary>
        public bool GuardarSql6_09012024v15() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_importeunitario' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_importeunitario DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v15");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_descuento with the same guarded DECIMAL(12,2) pattern and default 1.
        /// </summary>
        public bool GuardarSql6_09012024v16() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The TABLE_NAME and COLUMN_NAME literals must match the ALTER TABLE target
                // exactly. If they differed, the test would not find the added column, and a later
                // run would attempt the ALTER again and fail on the duplicate column.
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuento' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_descuento DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v16");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_descuentounitario with the same guarded pattern.
        /// </summary>
        public bool GuardarSql6_09012024v17() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentounitario' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_descuentounitario DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v17");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_descuentoimporte with the same guarded pattern.
        /// </summary>
        public bool GuardarSql6_09012024v18() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentoimporte' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_descuentoimporte DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v18");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_descuentoimporteunitario with the same guarded pattern.
        /// </summary>
        public bool GuardarSql6_09012024v19() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentoimporteunitario' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_descuentoimporteunitario DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v19");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_ivas with the same guarded DECIMAL(12,2) pattern.
        /// </summary>
        public bool GuardarSql6_09012024v20() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_ivas' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_ivas DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v20");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_ieps. The extra pair of braces only opens a nested block around the whole body.
        /// Sql and Ok are scoped to that block, and the flow matches the other methods.
        /// </summary>
        public bool GuardarSql6_09012024v21() {
            {
                string Sql = string.Empty;
                bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
                if (Ok) {
                    Sql = ClassC.InicioSql("upsql");
                    Sql += "IF NOT EXISTS ";
                    Sql += "( ";
                    Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                    Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_ieps' ";
                    Sql += ") ";
                    Sql += "BEGIN ";
                    Sql += "    ALTER TABLE cortes ADD cor_ieps DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                    Sql += "END " + Environment.NewLine;
                    Sql += ClassC.FinSql("6-09012024v21");
                    Ok = ClassC.GuardarSpLocal(Sql);
                    if (Ok) {
                        Ok = ClassC.LlamarSpLocal("upsql");
                    }
                }
                // The return sits inside the nested block, and it is the method's only exit.
                return Ok;
            }
        }
        /// <summary>
        /// Adds cor_retisr with the same guarded pattern.
        /// </summary>
        public bool GuardarSql6_09012024v22() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retisr' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_retisr DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v22");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_retiva with the same guarded pattern.
        /// </summary>
        public bool GuardarSql6_09012024v23() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retiva' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_retiva DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v23");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_retiep with the same guarded pattern.
        /// </summary>
        public bool GuardarSql6_09012024v24() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retiep' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_retiep DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v24");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_precioplanom1, the first of a group whose names repeat earlier cortes columns
        /// with an m1 suffix. Each is checked and added on its own, apart from the column it
        /// mirrors.
        /// </summary>
        public bool GuardarSql6_09012024v25() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_precioplanom1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_precioplanom1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v25");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_importeplanom1, the m1 counterpart of cor_importeplano, with the same type and
        /// default.
        /// </summary>
        public bool GuardarSql6_09012024v26() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_importeplanom1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_importeplanom1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v26");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_preciom1 with the shared guarded pattern.
        /// </summary>
        public bool GuardarSql6_09012024v27() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_preciom1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_preciom1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v27");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_preciounitariom1 with the shared guarded pattern.
        /// </summary>
        public bool GuardarSql6_09012024v28() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_preciounitariom1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_preciounitariom1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v28");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_descuentounitariom1 with the shared guarded pattern.
        /// </summary>
        public bool GuardarSql6_09012024v29() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentounitariom1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_descuentounitariom1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v29");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_descuentoimporteunitariom1 with the shared guarded pattern.
        /// </summary>
        public bool GuardarSql6_09012024v30() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentoimporteunitariom1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_descuentoimporteunitariom1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v30");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_ivasm1 with the shared guarded pattern.
        /// </summary>
        public bool GuardarSql6_09012024v31() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_ivasm1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_ivasm1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v31");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;

        }
        /// <summary>
        /// Adds cor_iepsm1 with the shared guarded pattern.
        /// </summary>
        public bool GuardarSql6_09012024v32() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_iepsm1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_iepsm1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v32");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_retisrm1 with the shared guarded pattern.
        /// </summary>
        public bool GuardarSql6_09012024v33() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retisrm1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_retisrm1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v33");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_retivam1 with the shared guarded pattern.
        /// </summary>
        public bool GuardarSql6_09012024v34() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retivam1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_retivam1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v34");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds cor_retiepm1, the last change in this class, tagged 6-09012024v35.
        /// </summary>
        public bool GuardarSql6_09012024v35() {
            string Sql = string.Empty;
            bool Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok) {
                Sql = ClassC.InicioSql("upsql");
                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retiepm1' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE cortes ADD cor_retiepm1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;
                Sql += ClassC.FinSql("6-09012024v35");
                Ok = ClassC.GuardarSpLocal(Sql);
                if (Ok) {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            // As in every method, the result reports only whether the three steps succeeded. It is
            // true both when the column was just added and when it already existed.
            return Ok;
        }

    }
}
