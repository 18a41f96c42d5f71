/*
 * Brings the local SQL Server database schema forward one step per method. Each public method does
 * one of three things: it adds a column to cortes or ticketsivasimpuestos when the column is
 * absent, it reshapes columns of cortesformapago, or it drops and recreates a whole table along
 * with two indexes. Every method follows the same chain through ClassC. It hands a DROP PROCEDURE
 * statement for upsql to BorrarSpLocal, then builds text that begins with InicioSql("upsql") and
 * ends with FinSql plus a tag, gives that text to GuardarSpLocal, and finally runs upsql by name
 * through LlamarSpLocal. The single bool each method returns comes from the last stage it reached,
 * so a false at any stage ends the chain early.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {

        /// <summary>
        /// Adds the nullable column cor_precioplanom2 DECIMAL(12,2) to cortes only when
        /// INFORMATION_SCHEMA.COLUMNS has no row for it. A second run therefore finds the column
        /// and skips the ALTER.
        /// </summary>
        public bool GuardarSql6_09012024v36()
        {
            // Starts empty and is overwritten, not appended to, once the drop stage succeeds; if
            // that stage fails the string is never used.
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            // The drop result gates everything below: when BorrarSpLocal returns false, neither
            // the save nor the call runs, and that false is returned unchanged.
            if (blnFinalizoQuery)
            {
                // Assignment rather than += makes the InicioSql output the head of the text. Every
                // fragment below is appended after it and FinSql closes it, so the column check
                // always sits between the two.
                Sql = ClassC.InicioSql("upsql");

                // These fragments carry no line breaks, so the whole IF NOT EXISTS … END block
                // becomes one line of text; the + "" adds nothing. The spaces inside each piece
                // are what keep keywords apart, as with "EXISTS " followed by "( ".
                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                // The check matches table and column by name only. When it finds a row the
                // BEGIN…END body is skipped, which makes rerunning this method harmless for the
                // schema.
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_precioplanom2' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                // WITH VALUES makes SQL Server write the default into rows that already exist;
                // without it, a nullable added column would hold NULL there. So every existing
                // cortes row starts with cor_precioplanom2 = 1.00, and DECIMAL(12,2) allows values
                // up to 9999999999.99.
                Sql += "    ALTER TABLE cortes ADD cor_precioplanom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                // The newline after END separates the IF block from whatever FinSql appends next.
                Sql += "END " + System.Environment.NewLine;

                // The tag handed to FinSql repeats this method's name suffix, 6-09012024v36. Every
                // method in this file keeps that pairing, so a copied method should change both
                // together.
                Sql += ClassC.FinSql("6-09012024v36");

                // The full text reaches GuardarSpLocal only after the drop stage succeeded. Its
                // result overwrites the flag, so a failed save is what gets returned.
                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    // Runs the procedure under the same name that InicioSql was given, and the
                    // call's result becomes the method's result.
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            // True only when drop, save and call all reported success, in that order.
            return blnFinalizoQuery;
        }
        /// <summary>
        /// Same chain for cor_importeplanom2 DECIMAL(12,2) on cortes. Its guard queries its own
        /// column name, so this column and cor_precioplanom2 are added or skipped independently of
        /// each other.
        /// </summary>
        public bool GuardarSql6_09012024v37()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_importeplanom2' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                // Existing rows get 1.00 through DEFAULT 1 WITH VALUES. New rows inserted without
                // naming this column also get 1.00 from the default, while an explicit NULL is
                // still accepted.
                Sql += "    ALTER TABLE cortes ADD cor_importeplanom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v37");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds cor_costom2 to cortes. It is the only one of the sixteen cortes columns in this
        /// file typed DECIMAL(16,6) instead of DECIMAL(12,2).
        /// </summary>
        public bool GuardarSql6_09012024v38()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_costom2' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                // DECIMAL(16,6) keeps ten integer digits like DECIMAL(12,2) but six decimals, so
                // 12.345678 is stored exactly; existing rows receive 1.000000.
                Sql += "    ALTER TABLE cortes ADD cor_costom2 DECIMAL(16,6) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v38");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds cor_preciom2 to cortes with the same guard, type and default as cor_precioplanom2.
        /// </summary>
        public bool GuardarSql6_09012024v39()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                // The guard compares names only. If a column called cor_preciom2 already exists
                // with another type, it counts as present and nothing is altered.
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_preciom2' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "    ALTER TABLE cortes ADD cor_preciom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v39");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds cor_preciounitariom2 DECIMAL(12,2), default 1 with values, to cortes.
        /// </summary>
        public bool GuardarSql6_09012024v40()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_preciounitariom2' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "    ALTER TABLE cortes ADD cor_preciounitariom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                // Only the tag v40 sets this run apart in FinSql; the procedure name stays upsql,
                // as in every method here.
                Sql += ClassC.FinSql("6-09012024v40");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    // Reached only when the drop and the save both returned true, so a procedure
                    // that could not be stored is never run.
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds cor_importem2 DECIMAL(12,2) to cortes; existing rows read 1.00 afterwards.
        /// </summary>
        public bool GuardarSql6_09012024v41()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_importem2' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "    ALTER TABLE cortes ADD cor_importem2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v41");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds cor_importeunitariom2 DECIMAL(12,2) to cortes under the same not-exists guard.
        /// </summary>
        public bool GuardarSql6_09012024v42()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_importeunitariom2' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                // A value with more than two decimals written later into this column is rounded to
                // two by SQL Server's decimal conversion; for example, 3.456 is stored as 3.46.
                Sql += "    ALTER TABLE cortes ADD cor_importeunitariom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v42");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds cor_descuentom2 DECIMAL(12,2) to cortes.
        /// </summary>
        public bool GuardarSql6_09012024v43()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentom2' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                // Old rows get 1.00 here as well, so a sum of this column over three pre-existing
                // rows gives 3.00 before any new value is written.
                Sql += "    ALTER TABLE cortes ADD cor_descuentom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v43");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds cor_descuentounitariom2 DECIMAL(12,2) to cortes, defaulting existing rows to 1.00.
        /// </summary>
        public bool GuardarSql6_09012024v44()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentounitariom2' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "    ALTER TABLE cortes ADD cor_descuentounitariom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v44");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds cor_descuentoimportem2 DECIMAL(12,2) to cortes, guarded by its own
        /// INFORMATION_SCHEMA lookup.
        /// </summary>
        public bool GuardarSql6_09012024v45()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentoimportem2' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "    ALTER TABLE cortes ADD cor_descuentoimportem2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v45");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds cor_descuentoimporteunitariom2 DECIMAL(12,2) to cortes.
        /// </summary>
        public bool GuardarSql6_09012024v46()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                // The column name inside the quoted check must match the one in the ALTER below
                // character for character; otherwise the guard never finds the column and every
                // rerun attempts the ALTER again.
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_descuentoimporteunitariom2' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "    ALTER TABLE cortes ADD cor_descuentoimporteunitariom2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v46");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds cor_ivasm2 DECIMAL(12,2) to cortes.
        /// </summary>
        public bool GuardarSql6_09012024v47()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_ivasm2' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "    ALTER TABLE cortes ADD cor_ivasm2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v47");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds cor_iepsm2 DECIMAL(12,2) to cortes.
        /// </summary>
        public bool GuardarSql6_09012024v48()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_iepsm2' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "    ALTER TABLE cortes ADD cor_iepsm2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v48");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    // When this call returns false the column may or may not have been added; a
                    // later run of the same method is still harmless because of the guard.
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds cor_retisrm2 DECIMAL(12,2) to cortes.
        /// </summary>
        public bool GuardarSql6_09012024v49()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retisrm2' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "    ALTER TABLE cortes ADD cor_retisrm2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v49");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds cor_retivam2 DECIMAL(12,2) to cortes.
        /// </summary>
        public bool GuardarSql6_09012024v50()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retivam2' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "    ALTER TABLE cortes ADD cor_retivam2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v50");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds cor_retiepm2 DECIMAL(12,2) to cortes, the last of the sixteen single-column
        /// additions to that table in this file.
        /// </summary>
        public bool GuardarSql6_09012024v51()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'cortes' AND [COLUMN_NAME] = 'cor_retiepm2' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "    ALTER TABLE cortes ADD cor_retiepm2 DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v51");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Reshapes cortesformapago without any IF block. Two columns are dropped only if they are
        /// present, and corf_tipocambio is converted to DECIMAL(14,4) on every run.
        /// </summary>
        public bool GuardarSql6_09012024v52()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                // DROP COLUMN IF EXISTS lets a second run pass once corf_cargo is gone; the values
                // that column held are not copied anywhere by this code.
                Sql += "ALTER TABLE cortesformapago DROP COLUMN IF EXISTS corf_cargo; " + System.Environment.NewLine;

                // Each statement ends with its own newline, so the three statements sit on
                // separate lines of the procedure text.
                Sql += "ALTER TABLE cortesformapago DROP COLUMN IF EXISTS corf_cargom1; " + System.Environment.NewLine;

                // ALTER COLUMN has no existence check, so corf_tipocambio must already exist. SQL
                // Server converts the stored values, so 19.5 becomes 19.5000, and a value needing
                // more than ten integer digits makes the statement fail.
                Sql += "ALTER TABLE cortesformapago ALTER COLUMN corf_tipocambio DECIMAL(14,4) NULL; " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v52");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Replaces cortesivasimpuestos outright. If INFORMATION_SCHEMA.TABLES lists it, the table
        /// is dropped, then it is created again with the columns below and two indexes, so any rows
        /// it held are gone after each run.
        /// </summary>
        public bool GuardarSql6_09012024v53()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                //esquema de la tabla
                Sql += "IF EXISTS " + "";
                Sql += "( " + "";
                // TOP 1 1 only asks whether a matching row exists; EXISTS stops at the first match
                // either way.
                Sql += "    SELECT TOP 1 1 " + "";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES " + "";
                Sql += "    WHERE[TABLE_NAME] = 'cortesivasimpuestos' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "DROP TABLE cortesivasimpuestos; " + "";
                Sql += "END " + System.Environment.NewLine;

                // CREATE TABLE runs unconditionally. It succeeds on reruns only because the IF
                // block above removed the old table first.
                Sql += "CREATE TABLE cortesivasimpuestos " + "";
                Sql += "( " + "";
                Sql += "    cori_idsucursal INT, " + "";
                Sql += "    cori_idterminal INT, " + "";
                Sql += "    cori_idticket INT, " + "";
                Sql += "    cori_idtemp INT, " + "";
                Sql += "    cori_fecha DATETIME, " + "";
                Sql += "    cori_idimpuesto INT, " + "";
                Sql += "    cori_impuesto NVARCHAR(50), " + "";
                Sql += "    cori_m2 INT, " + "";
                Sql += "    cori_tipocambio DECIMAL(14,4), " + "";
                Sql += "    cori_base DECIMAL(12,2), " + "";
                Sql += "    cori_traslado DECIMAL(12,2), " + "";
                Sql += "    cori_total DECIMAL(12,2), " + "";
                // Amounts appear in three sets, unsuffixed and with m1 and m2 suffixes, each
                // DECIMAL(12,2), next to one DECIMAL(14,4) exchange-rate column; this code defines
                // no relation between them.
                Sql += "    cori_basem1 DECIMAL(12,2), " + "";
                Sql += "    cori_trasladom1 DECIMAL(12,2), " + "";
                Sql += "    cori_totalm1 DECIMAL(12,2), " + "";
                Sql += "    cori_basem2 DECIMAL(12,2), " + "";
                Sql += "    cori_trasladom2 DECIMAL(12,2), " + "";
                Sql += "    cori_totalm2 DECIMAL(12,2), " + "";
                Sql += "    cori_idarticulo INT, " + "";
                Sql += "    cori_idcliente INT, " + "";
                Sql += "    cori_idusuario INT, " + "";
                Sql += "    cori_idvendedor INT, " + "";
                Sql += "    cori_idmarca INT, " + "";
                Sql += "    cori_idcla1 INT, " + "";
                Sql += "    cori_idcla2 INT, " + "";
                Sql += "    cori_idcortex INT, " + "";
                Sql += "    cori_idcortez INT, " + "";
                Sql += "    cori_enviado TINYINT " + "";
                Sql += "); " + System.Environment.NewLine;

                // Both indexes lead with sucursal and terminal and differ only in the last key,
                // cori_idcortex versus cori_idcortez. Because the table was just created, these
                // index names cannot already exist on it.
                Sql += "CREATE NONCLUSTERED INDEX cori_idsucursalx ON cortesivasimpuestos(cori_idsucursal,cori_idterminal,cori_idcortex); " + System.Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX cori_idsucursalz ON cortesivasimpuestos(cori_idsucursal,cori_idterminal,cori_idcortez); " + System.Environment.NewLine;

                // No primary key or clustered index is declared above, so the recreated table is
                // stored as a heap with only these two nonclustered indexes.
                Sql += ClassC.FinSql("6-09012024v53");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Same drop-and-recreate pattern for cortesretenciones, whose amount columns carry
        /// retencion where cortesivasimpuestos carries traslado.
        /// </summary>
        public bool GuardarSql6_09012024v54()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                //esquema de la tabla
                Sql += "IF EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT TOP 1 1 " + "";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES " + "";
                Sql += "    WHERE[TABLE_NAME] = 'cortesretenciones' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "DROP TABLE cortesretenciones; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += "CREATE TABLE cortesretenciones " + "";
                Sql += "( " + "";
                Sql += "    corr_idsucursal INT, " + "";
                // This fragment has no space after the comma, but the next one starts with spaces,
                // so the column list still parses.
                Sql += "    corr_idterminal INT," + "";
                Sql += "    corr_idticket INT, " + "";
                Sql += "    corr_idtemp INT, " + "";
                Sql += "    corr_fecha DATETIME, " + "";
                Sql += "    corr_idimpuesto INT, " + "";
                Sql += "    corr_impuesto NVARCHAR(50), " + "";
                Sql += "    corr_m2 INT, " + "";
                Sql += "    corr_tipocambio DECIMAL(14,4), " + "";
                Sql += "    corr_base DECIMAL(12,2), " + "";
                Sql += "    corr_retencion DECIMAL(12,2), " + "";
                Sql += "    corr_total DECIMAL(12,2), " + "";
                Sql += "    corr_basem1 DECIMAL(12,2), " + "";
                Sql += "    corr_retencionm1 DECIMAL(12,2), " + "";
                Sql += "    corr_totalm1 DECIMAL(12,2), " + "";
                Sql += "    corr_basem2 DECIMAL(12,2), " + "";
                Sql += "    corr_retencionm2 DECIMAL(12,2), " + "";
                Sql += "    corr_totalm2 DECIMAL(12,2), " + "";
                Sql += "    corr_idarticulo INT, " + "";
                Sql += "    corr_idcliente INT, " + "";
                Sql += "    corr_idusuario INT, " + "";
                Sql += "    corr_idvendedor INT, " + "";
                Sql += "    corr_idmarca INT, " + "";
                Sql += "    corr_idcla1 INT, " + "";
                Sql += "    corr_idcla2 INT, " + "";
                Sql += "    corr_idcortex INT, " + "";
                Sql += "    corr_idcortez INT, " + "";
                Sql += "    corr_enviado TINYINT " + "";
                Sql += "); " + System.Environment.NewLine;

                // Same two lookup paths as the other tables rebuilt in this file: (sucursal,
                // terminal, idcortex) and (sucursal, terminal, idcortez).
                Sql += "CREATE NONCLUSTERED INDEX corr_idsucursalx ON cortesretenciones(corr_idsucursal,corr_idterminal,corr_idcortex); " + System.Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX corr_idsucursalz ON cortesretenciones(corr_idsucursal,corr_idterminal,corr_idcortez); " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v54");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Drops and recreates cortesservicios. It is the narrowest of these tables, with amounts
        /// only in unsuffixed and m1 forms and no article, client or user ids.
        /// </summary>
        public bool GuardarSql6_09012024v55()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                //esquema de la tabla
                Sql += "IF EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT TOP 1 1 " + "";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES " + "";
                Sql += "    WHERE[TABLE_NAME] = 'cortesservicios' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "DROP TABLE cortesservicios; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += "CREATE TABLE cortesservicios " + "";
                Sql += "( " + "";
                Sql += "    cors_idsucursal INT, " + "";
                Sql += "    cors_idterminal INT," + "";
                Sql += "    cors_idticket INT, " + "";
                Sql += "    cors_idtemp INT, " + "";
                Sql += "    cors_fecha DATETIME, " + "";
                Sql += "    cors_idmoneda INT, " + "";
                // cors_tipocambio and cors_porciento are NVARCHAR(14) text, so arithmetic on them
                // needs a conversion at query time, and they sort as text: '9' orders after '16'.
                Sql += "    cors_tipocambio NVARCHAR(14), " + "";
                Sql += "    cors_porciento NVARCHAR(14), " + "";
                Sql += "    cors_importe DECIMAL(12,2), " + "";
                Sql += "    cors_importem1 DECIMAL(12,2), " + "";
                Sql += "    cors_idcortex INT, " + "";
                Sql += "    cors_idcortez INT, " + "";
                Sql += "    cors_enviado TINYINT " + "";
                Sql += "); " + System.Environment.NewLine;

                // The drop above also removed the old indexes with the table, which is why these
                // CREATE INDEX statements need no guard of their own.
                Sql += "CREATE NONCLUSTERED INDEX cors_idsucursalx ON cortesservicios(cors_idsucursal,cors_idterminal,cors_idcortex); " + System.Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX cors_idsucursalz ON cortesservicios(cors_idsucursal,cors_idterminal,cors_idcortez); " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v55");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Drops and recreates cortescomisiones, which stores names beside ids (article, type,
        /// client, cashier, seller) as NVARCHAR(300) alongside the amounts.
        /// </summary>
        public bool GuardarSql6_09012024v56()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                //esquema de la tabla
                Sql += "IF EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT TOP 1 1 " + "";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES " + "";
                Sql += "    WHERE[TABLE_NAME] = 'cortescomisiones' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "DROP TABLE cortescomisiones; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += "CREATE TABLE cortescomisiones " + "";
                Sql += "( " + "";
                Sql += "    corc_idsucursal INT, " + "";
                Sql += "    corc_idterminal INT, " + "";
                Sql += "    corc_idticket INT, " + "";
                Sql += "    corc_idtemp INT, " + "";
                Sql += "    corc_fecha DATETIME, " + "";
                Sql += "    corc_idarticulo INT, " + "";
                Sql += "    corc_articulo NVARCHAR(300), " + "";
                Sql += "    corc_idmoneda INT, " + "";
                // This fragment ends in a tab instead of a space; SQL Server treats it as
                // whitespace, so the column list is unaffected.
                Sql += "    corc_tipocambio DECIMAL(14, 4),\t" + "";
                Sql += "    corc_importe DECIMAL(12,2), " + "";
                Sql += "    corc_importem1 DECIMAL(12,2), " + "";
                Sql += "    corc_idtipo INT, " + "";
                Sql += "    corc_tipo NVARCHAR(300), " + "";
                // corc_comision is NVARCHAR(14) text rather than a decimal, like the percentage
                // column in cortesservicios.
                Sql += "    corc_comision NVARCHAR(14), " + "";
                Sql += "    corc_idcliente INT, " + "";
                Sql += "    corc_nombrecliente NVARCHAR(300), " + "";
                Sql += "    corc_idcajero INT, " + "";
                Sql += "    corc_nombrecajero NVARCHAR(300), " + "";
                Sql += "    corc_idvendedor INT, " + "";
                Sql += "    corc_nombrevendedor NVARCHAR(300), " + "";
                Sql += "    corc_idcortex INT, " + "";
                Sql += "    corc_idcortez INT, " + "";
                Sql += "    corc_enviado TINYINT " + "";
                Sql += "); " + System.Environment.NewLine;

                Sql += "CREATE NONCLUSTERED INDEX corc_idsucursalx ON cortescomisiones(corc_idsucursal,corc_idterminal,corc_idcortex); " + System.Environment.NewLine;
                Sql += "CREATE NONCLUSTERED INDEX corc_idsucursalz ON cortescomisiones(corc_idsucursal,corc_idterminal,corc_idcortez); " + System.Environment.NewLine;

                // Like the three rebuilds before it, this one runs as a single procedure: drop,
                // create and both indexes.
                Sql += ClassC.FinSql("6-09012024v56");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds tici_m2 to ticketsivasimpuestos as TINYINT with default 0, so existing ticket tax
        /// rows read 0; TINYINT holds 0 to 255.
        /// </summary>
        public bool GuardarSql6_09012024v57()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                //tici_m2
                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_m2' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "    ALTER TABLE ticketsivasimpuestos ADD tici_m2 TINYINT NULL DEFAULT 0 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v57");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds tici_tipocambio DECIMAL(14,4) to ticketsivasimpuestos. Unlike the cortes columns
        /// its default is 0, so existing rows get 0.0000, and multiplying an amount by it gives 0
        /// for those rows.
        /// </summary>
        public bool GuardarSql6_09012024v58()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                //tici_tipocambio
                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_tipocambio' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "    ALTER TABLE ticketsivasimpuestos ADD tici_tipocambio DECIMAL(14,4) NULL DEFAULT 0 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v58");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds tici_base DECIMAL(12,2) to ticketsivasimpuestos; existing rows are filled with 1.00
        /// through WITH VALUES.
        /// </summary>
        public bool GuardarSql6_09012024v59()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                //tici_base
                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_base' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "    ALTER TABLE ticketsivasimpuestos ADD tici_base DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                // The tag v59 follows v58 in the same sequence as the method names; no method here
                // checks whether an earlier tag already ran.
                Sql += ClassC.FinSql("6-09012024v59");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds tici_traslado DECIMAL(12,2) to ticketsivasimpuestos, default 1 with values.
        /// </summary>
        public bool GuardarSql6_09012024v60()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                //tici_traslado
                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_traslado' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                Sql += "    ALTER TABLE ticketsivasimpuestos ADD tici_traslado DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v60");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            return blnFinalizoQuery;
        }
        /// <summary>
        /// Adds tici_total DECIMAL(12,2) to ticketsivasimpuestos, the last column this file adds to
        /// that table.
        /// </summary>
        public bool GuardarSql6_09012024v61()
        {
            string Sql = string.Empty;

            //1
            bool blnFinalizoQuery = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");

            if (blnFinalizoQuery)
            {
                Sql = ClassC.InicioSql("upsql");

                //tici_total
                Sql += "IF NOT EXISTS " + "";
                Sql += "( " + "";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS " + "";
                Sql += "    WHERE [TABLE_NAME] = 'ticketsivasimpuestos' AND [COLUMN_NAME] = 'tici_total' " + "";
                Sql += ") " + "";
                Sql += "BEGIN " + "";
                // After this runs, existing rows read tici_base = 1.00, tici_traslado = 1.00 and
                // tici_total = 1.00 together, because all three defaults are applied with values.
                Sql += "    ALTER TABLE ticketsivasimpuestos ADD tici_total DECIMAL(12,2) NULL DEFAULT 1 WITH VALUES; " + "";
                Sql += "END " + System.Environment.NewLine;

                Sql += ClassC.FinSql("6-09012024v61");

                blnFinalizoQuery = ClassC.GuardarSpLocal(Sql);

                if (blnFinalizoQuery)
                {
                    blnFinalizoQuery = ClassC.LlamarSpLocal("upsql");
                }
            }

            // Same result rule as every method above: false from whichever stage failed first,
            // otherwise the call's result.
            return blnFinalizoQuery;
        }
    }
}
