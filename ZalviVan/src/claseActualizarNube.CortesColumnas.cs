/*
 * Each method adds one column to the `cortes` table in the cloud database if it is not already
 * there, by running a rebuilt stored procedure. The steps always come in the same order:
 * `ClassC.BorrarSpNube` drops any procedure named `upsql`, and then a T-SQL body is built from
 * `ClassC.InicioSql`, an `IF NOT EXISTS` check on `INFORMATION_SCHEMA.COLUMNS` and
 * `ClassC.FinSql`. `ClassC.GuardarSpNube` then stores that body and `ClassC.LlamarSpNube` runs it.
 * Every method reuses the name `upsql`, so each call replaces the body the previous one left
 * behind. The returned flag is true only when all three remote steps report success.
 */
using System;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Management;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Telerik.Reporting.Drawing;
using static System.Net.Mime.MediaTypeNames;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        #region Cortes v9
        /// <summary>
        /// Adds `cor_importeplano` as `DECIMAL(12,2)`, and shows the drop, build, save and run
        /// pattern that every method below repeats, changing only the column name, its type and the
        /// tag passed to `FinSql`. The result is the last flag returned by a `ClassC` call: false
        /// from the drop ends the method at once, and false from the save skips the run. The column
        /// check makes the method repeatable. On a database that already has the column, the stored
        /// body runs, does nothing and still lets the method return true.
        /// </summary>
        public bool GuardarSql6_09012024v9()
        {
            // Drops first because every method in this region saves its body under the same name
            // `upsql`, so whatever an earlier method left there must be cleared before this body
            // is stored. `IF EXISTS` lets the drop succeed on a database where no `upsql` was ever
            // created, which is the state a first run starts from.
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                // The same name, `upsql`, goes to `InicioSql` here and to `LlamarSpNube` below.
                // The body stored is therefore the one that gets run, and changing one name
                // without the other would run a different procedure.
                string csql = ClassC.InicioSql("upsql");
                // The whole `IF` block runs inside the stored procedure on the server, so the
                // existence check and the `ALTER` happen in one server-side call rather than in
                // two round trips from this client.
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // The lookup filters by table and column name only, and the bracketed names are
                // T-SQL identifier quoting of the `INFORMATION_SCHEMA` columns. The column name
                // here must match the one in the `ALTER` below. If they differed, the guard would
                // test one column and add another, and a second run would fail when the `ALTER`
                // met a column that already exists.
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_importeplano' ";
                csql += ") ";
                csql += "BEGIN ";
                // Because of `WITH VALUES`, the nullable column is filled with the default for
                // rows that already exist, instead of being left NULL. A table holding 200 rows
                // before the run reads 1 in all 200 of them afterwards. Rows inserted later
                // without naming the column also get 1.
                csql += "    ALTER TABLE cortes ADD cor_importeplano DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                // The newline after `END` keeps the closing text returned by `FinSql` on its own
                // line, apart from the `IF` block.
                csql += "END " + System.Environment.NewLine;
                // The tag string is the only piece of the body, besides the column name and its
                // type, that changes from one method to the next.
                csql += ClassC.FinSql("6-09012024v9");
                // `GuardarSpNube` is reached only after the drop reported success. If it returns
                // false, the drop has already run, so no `upsql` from an earlier method is left to
                // be called by mistake.
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    // Runs the body just stored. Its result replaces the save flag, so a failed
                    // run turns an otherwise successful sequence into false.
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            // A single boolean reaches the caller, so the caller cannot tell whether the drop, the
            // save or the run failed.
            return llego;
        }
        #endregion
        #region Cortes v10
        /// <summary>
        /// Adds `cor_costo`, one of only two columns in this file typed `DECIMAL(16,6)` rather than
        /// `DECIMAL(12,2)`. It keeps six fractional digits and ten integer digits, so 12.3456789 is
        /// stored as 12.345679 while 12.35 is stored unchanged.
        /// </summary>
        public bool GuardarSql6_09012024v10()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_costo' ";
                csql += ") ";
                csql += "BEGIN ";
                // Existing rows read 1.000000 after this runs, because `WITH VALUES` applies the
                // default at scale 6.
                csql += "    ALTER TABLE cortes ADD cor_costo DECIMAL(16,6) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v10");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v11
        /// <summary>
        /// Adds `cor_precio` as `DECIMAL(12,2)`. On a rerun the `IF NOT EXISTS` test is false and
        /// the `ALTER` is skipped, yet the method still returns true as long as the drop, save and
        /// run each report success.
        /// </summary>
        public bool GuardarSql6_09012024v11()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_precio' ";
                csql += ") ";
                csql += "BEGIN ";
                // With scale 2, a price of 19.999 is rounded to 20.00 on storage, and 19.994 to
                // 19.99.
                csql += "    ALTER TABLE cortes ADD cor_precio DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v11");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v12
        /// <summary>
        /// Adds `cor_preciounitario` as `DECIMAL(12,2)`. If `BorrarSpNube` returns false, the
        /// string is never built and false is returned, so neither the save nor the run is
        /// attempted.
        /// </summary>
        public bool GuardarSql6_09012024v12()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_preciounitario' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_preciounitario DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v12");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v13
        /// <summary>
        /// Adds `cor_importe` as `DECIMAL(12,2)`. Precision 12 with scale 2 leaves ten integer
        /// digits, so the largest value the column accepts is 9999999999.99.
        /// </summary>
        public bool GuardarSql6_09012024v13()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_importe' ";
                csql += ") ";
                csql += "BEGIN ";
                // Storing 12345678901.00, which has eleven integer digits, raises an arithmetic
                // overflow error on the server rather than truncating the value.
                csql += "    ALTER TABLE cortes ADD cor_importe DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v13");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v14
        /// <summary>
        /// Adds `cor_importeunitario` as `DECIMAL(12,2)`. If the drop succeeds but `GuardarSpNube`
        /// returns false, `LlamarSpNube` is skipped and false is returned, leaving the database
        /// with no `upsql` at all until another method stores one.
        /// </summary>
        public bool GuardarSql6_09012024v14()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_importeunitario' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_importeunitario DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v14");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v15
        /// <summary>
        /// Adds `cor_descuento` as `DECIMAL(12,2)`. Because the column is `NULL`, an insert that
        /// names it with an explicit NULL keeps NULL, while one that omits it gets the default 1.
        /// </summary>
        public bool GuardarSql6_09012024v15()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuento' ";
                csql += ") ";
                csql += "BEGIN ";
                // The default here is 1 like every other column in this file, so a row that never
                // sets this value reads 1 rather than 0.
                csql += "    ALTER TABLE cortes ADD cor_descuento DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v15");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v16
        /// <summary>
        /// Adds `cor_descuentounitario` as `DECIMAL(12,2)`. Calling it twice in a row drops and
        /// recreates `upsql` twice, and the second run leaves the table unchanged.
        /// </summary>
        public bool GuardarSql6_09012024v16()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentounitario' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_descuentounitario DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v16");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v17
        /// <summary>
        /// Adds `cor_descuentoimporte` as `DECIMAL(12,2)`. A value of 2.345 is stored as 2.35,
        /// because the server rounds to the column's two decimal places.
        /// </summary>
        public bool GuardarSql6_09012024v17()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentoimporte' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_descuentoimporte DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v17");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v18
        /// <summary>
        /// Adds `cor_descuentoimporteunitario` as `DECIMAL(12,2)`. The column name appears twice in
        /// the built string, in the lookup and in the `ALTER`, and both must stay identical for the
        /// guard to work.
        /// </summary>
        public bool GuardarSql6_09012024v18()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentoimporteunitario' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_descuentoimporteunitario DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v18");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v19
        /// <summary>
        /// Adds `cor_ivas` as `DECIMAL(12,2)`. Between the drop and the save, no `upsql` exists on
        /// the server. A `LlamarSpNube("upsql")` issued elsewhere in that window would find no
        /// procedure.
        /// </summary>
        public bool GuardarSql6_09012024v19()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_ivas' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_ivas DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v19");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v20
        /// <summary>
        /// Adds `cor_ieps` as `DECIMAL(12,2)`. When methods in this region run one after another,
        /// each run leaves `upsql` holding its own body, so the body executed by `LlamarSpNube` is
        /// always the one this method just saved.
        /// </summary>
        public bool GuardarSql6_09012024v20()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_ieps' ";
                csql += ") ";
                csql += "BEGIN ";
                // Negative values fit as well: -9999999999.99 is the lower bound for this type.
                csql += "    ALTER TABLE cortes ADD cor_ieps DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v20");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v21
        /// <summary>
        /// Adds `cor_retisr` as `DECIMAL(12,2)`. The `IF` test and the `ALTER` run in the same
        /// procedure call, so a column already present causes no error and no change.
        /// </summary>
        public bool GuardarSql6_09012024v21()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retisr' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_retisr DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v21");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v22
        /// <summary>
        /// Adds `cor_retiva` as `DECIMAL(12,2)`. The flag `llego` is reused for all three results.
        /// After a successful drop and save its value comes only from the run.
        /// </summary>
        public bool GuardarSql6_09012024v22()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retiva' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_retiva DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v22");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v23
        /// <summary>
        /// Adds `cor_retiep` as `DECIMAL(12,2)`. Apart from the column name and the tag for
        /// `FinSql`, the built string matches the ones before it character for character.
        /// </summary>
        public bool GuardarSql6_09012024v23()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retiep' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_retiep DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v23");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v24
        /// <summary>
        /// Adds `cor_precioplanom1` as `DECIMAL(12,2)`. The drop, save and run each depend on the
        /// one before, so at most three remote calls are made, and only one when the drop fails.
        /// </summary>
        public bool GuardarSql6_09012024v24()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_precioplanom1' ";
                csql += ") ";
                csql += "BEGIN ";
                // Adding the column with `WITH VALUES` writes 1 into every existing row, so on a
                // large table this `ALTER` touches every row once.
                csql += "    ALTER TABLE cortes ADD cor_precioplanom1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v24");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v25
        /// <summary>
        /// Adds `cor_importeplanom1` as `DECIMAL(12,2)`. A value such as 1500.5 is stored as
        /// 1500.50, since scale 2 pads to two decimal places.
        /// </summary>
        public bool GuardarSql6_09012024v25()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_importeplanom1' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_importeplanom1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v25");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v26
        /// <summary>
        /// Adds `cor_preciom1` as `DECIMAL(12,2)`. On a database missing this column, the first
        /// successful call adds it and every later call returns true without altering the table.
        /// </summary>
        public bool GuardarSql6_09012024v26()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_preciom1' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_preciom1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v26");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v27
        /// <summary>
        /// Adds `cor_preciounitariom1` as `DECIMAL(12,2)`. The existence test reads
        /// `INFORMATION_SCHEMA.COLUMNS` at the moment the procedure runs, not when the string is
        /// built here.
        /// </summary>
        public bool GuardarSql6_09012024v27()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_preciounitariom1' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_preciounitariom1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v27");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v28
        /// <summary>
        /// Adds `cor_descuentounitariom1` as `DECIMAL(12,2)`. If `LlamarSpNube` returns false, the
        /// stored `upsql` stays in place until the next method's drop removes it.
        /// </summary>
        public bool GuardarSql6_09012024v28()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentounitariom1' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_descuentounitariom1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v28");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v29
        /// <summary>
        /// Adds `cor_descuentoimporteunitariom1` as `DECIMAL(12,2)`. The column name is longer than
        /// in the earlier methods, but it is still written identically in the lookup and in the
        /// `ALTER`.
        /// </summary>
        public bool GuardarSql6_09012024v29()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentoimporteunitariom1' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_descuentoimporteunitariom1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v29");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v30
        /// <summary>
        /// Adds `cor_ivasm1` as `DECIMAL(12,2)`. A value of 0.004 rounds to 0.00 on storage, while
        /// 0.005 rounds to 0.01.
        /// </summary>
        public bool GuardarSql6_09012024v30()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_ivasm1' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_ivasm1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v30");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v31
        /// <summary>
        /// Adds `cor_iepsm1` as `DECIMAL(12,2)`. The string is rebuilt from scratch on each call,
        /// so no text carries over from an earlier method's body.
        /// </summary>
        public bool GuardarSql6_09012024v31()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_iepsm1' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_iepsm1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v31");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v32
        /// <summary>
        /// Adds `cor_retisrm1` as `DECIMAL(12,2)`. A false result from the drop returns before
        /// `InicioSql` is called, so none of the `ClassC` builders run on that path.
        /// </summary>
        public bool GuardarSql6_09012024v32()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retisrm1' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_retisrm1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v32");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v33
        /// <summary>
        /// Adds `cor_retivam1` as `DECIMAL(12,2)`. Existing rows read 1.00 once the procedure has
        /// run, and the column still accepts NULL on later updates.
        /// </summary>
        public bool GuardarSql6_09012024v33()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retivam1' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_retivam1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v33");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v34
        /// <summary>
        /// Adds `cor_retiepm1` as `DECIMAL(12,2)`. Success here needs all three remote calls to
        /// report true. With the column already present, the run still counts as a success.
        /// </summary>
        public bool GuardarSql6_09012024v34()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retiepm1' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_retiepm1 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v34");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v35
        /// <summary>
        /// Adds `cor_precioplanom2` as `DECIMAL(12,2)`. The largest storable value is
        /// 9999999999.99, and any value with more integer digits is rejected with an overflow
        /// error.
        /// </summary>
        public bool GuardarSql6_09012024v35()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_precioplanom2' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_precioplanom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v35");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v36
        /// <summary>
        /// Adds `cor_importeplanom2` as `DECIMAL(12,2)`. Like every method here, it leaves `upsql`
        /// stored on the server after a successful run, holding this body until the next method
        /// drops it.
        /// </summary>
        public bool GuardarSql6_09012024v36()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_importeplanom2' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_importeplanom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v36");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v37
        /// <summary>
        /// Adds `cor_costom2`, the other `DECIMAL(16,6)` column next to `cor_costo`. 0.0000004
        /// rounds to 0.000000 on storage, while 0.0000005 rounds to 0.000001.
        /// </summary>
        public bool GuardarSql6_09012024v37()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_costom2' ";
                csql += ") ";
                csql += "BEGIN ";
                // Precision 16 with scale 6 still leaves ten integer digits, the same integer
                // range as the `DECIMAL(12,2)` columns, but with four more fractional digits.
                csql += "    ALTER TABLE cortes ADD cor_costom2 DECIMAL(16,6) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v37");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v38
        /// <summary>
        /// Adds `cor_preciom2` as `DECIMAL(12,2)`. A price of 0.1 is stored as 0.10, and the
        /// default of 1 is stored as 1.00.
        /// </summary>
        public bool GuardarSql6_09012024v38()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_preciom2' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_preciom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v38");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v39
        /// <summary>
        /// Adds `cor_preciounitariom2` as `DECIMAL(12,2)`. Only the run step changes the `cortes`
        /// table. The drop and the save touch the stored procedure alone.
        /// </summary>
        public bool GuardarSql6_09012024v39()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_preciounitariom2' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_preciounitariom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v39");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v40
        /// <summary>
        /// Adds `cor_importem2` as `DECIMAL(12,2)`. A failed save leaves the table untouched,
        /// because the `ALTER` exists only inside the procedure body that was never stored.
        /// </summary>
        public bool GuardarSql6_09012024v40()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_importem2' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_importem2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v40");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
        #region Cortes v41
        /// <summary>
        /// Adds `cor_importeunitariom2` as `DECIMAL(12,2)`. It follows the same drop, build, save
        /// and run order, and true comes back only when the run of this method's body reports
        /// success.
        /// </summary>
        public bool GuardarSql6_09012024v41()
        {
            bool llego = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (llego == true)
            {
                string csql = ClassC.InicioSql("upsql");
                csql += "IF NOT EXISTS ";
                csql += "( ";
                csql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                csql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_importeunitariom2' ";
                csql += ") ";
                csql += "BEGIN ";
                csql += "    ALTER TABLE cortes ADD cor_importeunitariom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; ";
                csql += "END " + System.Environment.NewLine;
                csql += ClassC.FinSql("6-09012024v41");
                llego = ClassC.GuardarSpNube(csql);
                if (llego == true)
                {
                    llego = ClassC.LlamarSpNube("upsql");
                }
            }
            return llego;
        }
        #endregion
    }
}
