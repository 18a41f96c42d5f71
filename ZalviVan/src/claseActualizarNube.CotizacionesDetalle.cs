/*
 * Adds missing columns to two database tables, one column per public method, through a chain of
 * ClassC helper calls. Each method drops any procedure named upsql, builds a new script by placing
 * a column-existence check and an ALTER TABLE between ClassC.InicioSql and ClassC.FinSql, passes
 * the script to GuardarSpNube, and then passes the name upsql to LlamarSpNube. A step runs only if
 * the previous one returned true, and the method returns the last result it got, so false means
 * the chain stopped at some step. The methods share no fields. On the database side they all reuse
 * the procedure name upsql, so one method's chain should finish before the next one starts.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Adds cotd_importeplanom1 to cotizacionesdetalle if the column is absent. The result is
        /// true only when the drop, the save and the call all returned true.
        /// </summary>
        public bool GuardarSql6_06062024v27()
        {
            // This empty start value is never read. InicioSql overwrites it inside the if, and the
            // failure path returns before sql is used.
            string sql = string.Empty;
            // Dropping with IF EXISTS succeeds whether or not an earlier method left an upsql
            // procedure behind. That clears the name so a fresh procedure can be saved under it
            // next.
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            // When the drop returns false, no script is built and false is returned straight away.
            if (exito)
            {
                // The name given here must match the name dropped above and the name passed to
                // LlamarSpNube, because all three refer to the same procedure.
                sql = ClassC.InicioSql("upsql");

                // The INFORMATION_SCHEMA.COLUMNS check makes the step repeatable: if the column
                // already exists, the ALTER is skipped instead of failing with a duplicate-column
                // error. WITH VALUES makes SQL Server write the default '0' into rows that already
                // exist, rather than leaving the new nullable column NULL in those rows. The $@
                // prefix makes this an interpolated verbatim string with no placeholders, so any
                // brace added to the SQL must be doubled.
                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_importeplanom1'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_importeplanom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                // The version tag passed to FinSql matches the method-name suffix and the trailing
                // comment, and each method here uses its own tag.
                sql += ClassC.FinSql("6-06062024v27");

                // The whole script is handed over as one string: the opening from InicioSql, the
                // conditional ALTER, then the closing from FinSql.
                exito = ClassC.GuardarSpNube(sql);

                // LlamarSpNube is reached only after GuardarSpNube returned true, and its result
                // becomes the method's result.
                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            // A true result does not say whether the column was added or was already there,
            // because the script treats an existing column as nothing to do.
            return exito;
        } //6-06062024v27

        /// <summary>
        /// Runs the same chain for cotd_preciom1, a text column of up to 14 characters that
        /// defaults to '0' for new and existing rows.
        /// </summary>
        public bool GuardarSql6_06062024v28()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                // Only the column name changes from the previous script. It appears twice, in the
                // existence check and in the ALTER, and both must name the same column or the
                // check guards nothing.
                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_preciom1'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_preciom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                // A new tag is needed for every new method, as the tags here go up by one each
                // time.
                sql += ClassC.FinSql("6-06062024v28");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v28

        /// <summary>
        /// Adds cotd_preciounitariom1 through the same drop, save and call sequence.
        /// </summary>
        public bool GuardarSql6_06062024v29()
        {
            string sql = string.Empty;
            // The drop is repeated because the previous method left its own script stored under
            // the name upsql.
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_preciounitariom1'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_preciounitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v29");

                // A failed save skips the call, so the column stays absent and false is returned.
                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v29



        /// <summary>
        /// Adds cotd_importem1. Like the other columns here it is NVARCHAR(14), so it holds at most
        /// 14 characters of text.
        /// </summary>
        public bool GuardarSql6_06062024v30()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                // The table name is checked in the WHERE clause and named again in the ALTER, and
                // the two must stay in agreement.
                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_importem1'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_importem1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v30");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v30



        /// <summary>
        /// Adds cotd_importeunitariom1 with the same existence guard and '0' default.
        /// </summary>
        public bool GuardarSql6_06062024v31()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                // [TABLE_NAME] and [COLUMN_NAME] are compared as strings against the catalog, so
                // the names here must be spelled exactly as in the ALTER.
                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_importeunitariom1'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_importeunitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v31");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v31

        /// <summary>
        /// Adds cotd_descuentom1. Each method's ALTER runs on its own, so a false return here
        /// leaves columns added by earlier methods in place.
        /// </summary>
        public bool GuardarSql6_06062024v32()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_descuentom1'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_descuentom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v32");

                // The string given to GuardarSpNube is rebuilt from scratch in every method, and
                // no text carries over from a previous one.
                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v32

        /// <summary>
        /// Adds cotd_descuentounitariom1 with the same guard and default.
        /// </summary>
        public bool GuardarSql6_06062024v33()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_descuentounitariom1'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_descuentounitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v33");

                exito = ClassC.GuardarSpNube(sql);

                // If the call returns false after a successful save, the method returns false and
                // the procedure stays stored under the name upsql until the next drop.
                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v33



        /// <summary>
        /// Adds cotd_descuentoimportem1 using the same four-step chain.
        /// </summary>
        public bool GuardarSql6_06062024v34()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_descuentoimportem1'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_descuentoimportem1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v34");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v34

        /// <summary>
        /// Adds cotd_descuentoimporteunitariom1, the longest column name in the m1 group.
        /// </summary>
        public bool GuardarSql6_06062024v35()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_descuentoimporteunitariom1'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_descuentoimporteunitariom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v35");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v35

        /// <summary>
        /// Adds cotd_ivasm1, stored as text like its neighbours, with '0' in existing rows.
        /// </summary>
        public bool GuardarSql6_06062024v36()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_ivasm1'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_ivasm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                // This tag sits between the ones used by the methods before and after this one.
                sql += ClassC.FinSql("6-06062024v36");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v36



        /// <summary>
        /// Adds cotd_iepsm1 through the same guarded ALTER.
        /// </summary>
        public bool GuardarSql6_06062024v37()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_iepsm1'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_iepsm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v37");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v37

        /// <summary>
        /// Adds cotd_retisrm1 using the same chain.
        /// </summary>
        public bool GuardarSql6_06062024v38()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_retisrm1'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_retisrm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v38");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v38

        /// <summary>
        /// Adds cotd_retivam1 using the same chain.
        /// </summary>
        public bool GuardarSql6_06062024v39()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_retivam1'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_retivam1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v39");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v39

        /// <summary>
        /// Adds cotd_retiepm1, the last column with the m1 suffix. From the next method on, the
        /// columns carry the m2 suffix.
        /// </summary>
        public bool GuardarSql6_06062024v40()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_retiepm1'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_retiepm1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v40");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v40


        /// <summary>
        /// Adds cotd_precioplanom2, which has no m1 counterpart among these methods.
        /// </summary>
        public bool GuardarSql6_06062024v41()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                // The existence check and the ALTER both use the m2 name, so this column is added
                // independently of any m1 column.
                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_precioplanom2'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_precioplanom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v41");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v41

        /// <summary>
        /// Adds cotd_importeplanom2, the m2 form of the column added by the first method.
        /// </summary>
        public bool GuardarSql6_06062024v42()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_importeplanom2'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_importeplanom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v42");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v42



        /// <summary>
        /// Adds cotd_costom2, another m2 column that has no m1 partner here.
        /// </summary>
        public bool GuardarSql6_06062024v43()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_costom2'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_costom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v43");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v43

        /// <summary>
        /// Adds cotd_preciom2. From here to cotd_retiepm2 the methods follow the m1 sequence column
        /// for column, with m2 in place of m1.
        /// </summary>
        public bool GuardarSql6_06062024v44()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_preciom2'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_preciom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v44");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v44

        /// <summary>
        /// Adds cotd_preciounitariom2, the m2 form of the column from the method with tag v29.
        /// </summary>
        public bool GuardarSql6_06062024v45()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_preciounitariom2'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_preciounitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v45");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v45



        /// <summary>
        /// Adds cotd_importem2, the m2 form of cotd_importem1.
        /// </summary>
        public bool GuardarSql6_06062024v46()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_importem2'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_importem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v46");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v46



        /// <summary>
        /// Adds cotd_importeunitariom2, the m2 form of cotd_importeunitariom1.
        /// </summary>
        public bool GuardarSql6_06062024v47()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_importeunitariom2'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_importeunitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v47");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v47

        /// <summary>
        /// Adds cotd_descuentom2, the m2 form of cotd_descuentom1.
        /// </summary>
        public bool GuardarSql6_06062024v48()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_descuentom2'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_descuentom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v48");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v48

        /// <summary>
        /// Adds cotd_descuentounitariom2 with the same 14-character text type.
        /// </summary>
        public bool GuardarSql6_06062024v49()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_descuentounitariom2'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_descuentounitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v49");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v49



        /// <summary>
        /// Adds cotd_descuentoimportem2 using the same chain.
        /// </summary>
        public bool GuardarSql6_06062024v50()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_descuentoimportem2'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_descuentoimportem2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v50");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v50

        /// <summary>
        /// Adds cotd_descuentoimporteunitariom2, the m2 form of the longest m1 name.
        /// </summary>
        public bool GuardarSql6_06062024v51()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_descuentoimporteunitariom2'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_descuentoimporteunitariom2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v51");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v51

        /// <summary>
        /// Adds cotd_ivasm2, the m2 form of cotd_ivasm1.
        /// </summary>
        public bool GuardarSql6_06062024v52()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_ivasm2'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_ivasm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v52");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v52



        /// <summary>
        /// Adds cotd_iepsm2 through the same guarded ALTER.
        /// </summary>
        public bool GuardarSql6_06062024v53()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_iepsm2'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_iepsm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v53");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v53

        /// <summary>
        /// Adds cotd_retisrm2 using the same chain.
        /// </summary>
        public bool GuardarSql6_06062024v54()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_retisrm2'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_retisrm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v54");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v54

        /// <summary>
        /// Adds cotd_retivam2 using the same chain.
        /// </summary>
        public bool GuardarSql6_06062024v55()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_retivam2'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_retivam2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v55");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v55

        /// <summary>
        /// Adds cotd_retiepm2, the last cotizacionesdetalle column here, which completes the m2
        /// mirror of the m1 group.
        /// </summary>
        public bool GuardarSql6_06062024v56()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_retiepm2'
)
BEGIN
    ALTER TABLE cotizacionesdetalle ADD cotd_retiepm2 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES;
END " + Environment.NewLine;


                sql += ClassC.FinSql("6-06062024v56");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            return exito;
        } //6-06062024v56




        /// <summary>
        /// Adds suc_cfdi_servidorcor to the sucursales table rather than cotizacionesdetalle, using
        /// the same upsql chain.
        /// </summary>
        public bool GuardarSql6_06062024v57()
        {
            string sql = string.Empty;
            bool exito = ClassC.BorrarSpNube(@"DROP PROCEDURE IF EXISTS upsql;");

            if (exito)
            {
                sql = ClassC.InicioSql("upsql");

                // This column is NVARCHAR(200) with its own default instead of '0'. WITH VALUES
                // still writes that default into the rows sucursales already has.
                sql += "IF NOT EXISTS " + Environment.NewLine + $@"
(
    SELECT * FROM INFORMATION_SCHEMA.COLUMNS
    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_cfdi_servidorcor'
)
BEGIN
    ALTER TABLE sucursales ADD suc_cfdi_servidorcor NVARCHAR(200) NULL DEFAULT '' WITH VALUES;
END " + Environment.NewLine;


                // The tag moves on by one from the previous method, even though the target table
                // changes.
                sql += ClassC.FinSql("6-06062024v57");

                exito = ClassC.GuardarSpNube(sql);

                if (exito)
                    exito = ClassC.LlamarSpNube("upsql");
            }

            // As in every method here, false means the drop, the save or the call stopped the
            // chain.
            return exito;
        } //6-06062024v57


    }
}
