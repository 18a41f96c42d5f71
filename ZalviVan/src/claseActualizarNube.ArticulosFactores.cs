/*
 * Builds database update scripts as text and runs them. The methods come in pairs that make
 * matching changes, one for a T-SQL server and one for a MySQL-style engine (InnoDB, AFTER column
 * placement). Each method places a script body between the strings returned by
 * ClassC.InicioSql/FinSql or InicioMy/FinMy, saves it with GuardarSpNube or GuardarSpNubeMy, and
 * then calls it by the name upsql or upmy. It returns false as soon as a step reports false. The
 * scripts reseed the factor tables, add columns with default values, remove some punctuation from
 * item names and rebuild articulosfactores2. The order of calls matters, because later scripts
 * rely on tables and columns that earlier ones create.
 */
using System;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Runs the T-SQL script that reseeds the three articulosfactores tables, adds the factor
        /// and "mismo" flag columns, and strips five punctuation characters from names. It returns
        /// true only if the drop, the save and the call all report true.
        /// </summary>
        public bool GuardarSql5_30102023()
        {
            // The statement passed here removes any earlier upsql procedure so that the new script
            // can be saved under the same name. If this call returns false, nothing else runs and
            // false is returned.
            bool Respuesta = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Respuesta == true)
            {
                string sql;
                // The script body is built by appending to the string InicioSql returns for upsql.
                // The name given here must match the one passed to LlamarSpNube below.
                sql = ClassC.InicioSql("upsql");

                // Rows are deleted only where artf_id > 0, so rows with zero, negative or NULL ids
                // survive. The fixed inserts that follow then recreate ids 1 to 4. Running the
                // script twice leaves the same positive-id rows instead of duplicating them.
                sql = sql + "DELETE FROM articulosfactores WHERE artf_id > 0; " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores(artf_id, artf_consecutivo, artf_nombre) VALUES(1, 0, N'IMPUESTO DEPARTAMENTO'); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores(artf_id, artf_consecutivo, artf_nombre) VALUES(2, 0, N'IMPUESTO COMPRA'); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores(artf_id, artf_consecutivo, artf_nombre) VALUES(3, 0, N'FACTOR INDIRECTO'); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores(artf_id, artf_consecutivo, artf_nombre) VALUES(4, 0, N'FACTOR UTILIDAD'); " + Environment.NewLine;
                // articulosfactores3 gets two rows, and the values are stored as text (N'1.08',
                // N'1.16') rather than as numbers. Code that reads artf_valor therefore has to
                // parse the string.
                sql = sql + "DELETE FROM articulosfactores3 WHERE artf_id > 0; " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores3(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(1, 0, N'1.08', 1); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores3(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(2, 0, N'1.16', 1); " + Environment.NewLine;
                sql = sql + "DELETE FROM articulosfactores4 WHERE artf_id > 0; " + Environment.NewLine;
                // articulosfactores4 is seeded with 13 rows that step by 0.05. The value for id n
                // is 1.25 + 0.05·n, so id 1 gives 1.3, id 7 gives 1.6 and id 13 gives 1.9. Each
                // row has artf_consecutivo 0 and artf_status 1.
                sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(1, 0, N'1.3', 1); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(2, 0, N'1.35', 1); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(3, 0, N'1.4', 1); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(4, 0, N'1.45', 1); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(5, 0, N'1.5', 1); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(6, 0, N'1.55', 1); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(7, 0, N'1.6', 1); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(8, 0, N'1.65', 1); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(9, 0, N'1.7', 1); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(10, 0, N'1.75', 1); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(11, 0, N'1.8', 1); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(12, 0, N'1.85', 1); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(13, 0, N'1.9', 1); " + Environment.NewLine;

                // Only art_mismacomision is checked. If it already exists, all four ALTERs in this
                // block are skipped, so that column stands for the whole group.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'articulos' AND [COLUMN_NAME] = 'art_mismacomision' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // With a nullable column, DEFAULT ... WITH VALUES writes the default into existing
                // rows when the column is added. Every current item therefore starts with the flag
                // set to 1, while rerunning the script leaves values that were already changed
                // untouched.
                sql = sql + "    ALTER TABLE articulos ADD art_mismacomision TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "    ALTER TABLE articulos ADD art_mismof3 TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "    ALTER TABLE articulos ADD art_mismof4 TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "    ALTER TABLE articulos ADD art_mismoporcientoespecial TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // Only fil_factor3 is checked, and both fil_factor3 and fil_factor4 are added when
                // it is missing. Their default is the text '1', which matches the string form used
                // for the factor values.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'articulosclasificacion2' AND [COLUMN_NAME] = 'fil_factor3' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE articulosclasificacion2 ADD fil_factor3 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "    ALTER TABLE articulosclasificacion2 ADD fil_factor4 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // spre_factor4 is added to sucursalespreciosarticulos as text with a default of
                // '1'. The guard makes this step a no-op on later runs.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'sucursalespreciosarticulos' AND [COLUMN_NAME] = 'spre_factor4' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE sucursalespreciosarticulos ADD spre_factor4 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // In T-SQL, '''' is a one-character literal holding an apostrophe. Each UPDATE in
                // this group removes every apostrophe from the item name, the short touch name and
                // the supplier item name.
                sql = sql + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '''', ''); " + Environment.NewLine;
                sql = sql + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '''', ''); " + Environment.NewLine;
                sql = sql + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '''', ''); " + Environment.NewLine;

                // The same three columns are cleaned of the diaeresis (¨) here, then of the acute
                // accent (´), the double quote and the backtick in the groups below. These UPDATEs
                // have no WHERE clause, so they touch every row on every run.
                sql = sql + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '¨', ''); " + Environment.NewLine;
                sql = sql + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '¨', ''); " + Environment.NewLine;
                sql = sql + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '¨', ''); " + Environment.NewLine;

                sql = sql + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '´', ''); " + Environment.NewLine;
                sql = sql + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '´', ''); " + Environment.NewLine;
                sql = sql + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '´', ''); " + Environment.NewLine;

                // The C# escape \" puts a plain double quote inside the SQL string literal.
                sql = sql + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '\"', ''); " + Environment.NewLine;
                sql = sql + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '\"', ''); " + Environment.NewLine;
                sql = sql + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '\"', ''); " + Environment.NewLine;

                sql = sql + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '`', ''); " + Environment.NewLine;
                sql = sql + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '`', ''); " + Environment.NewLine;
                sql = sql + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '`', ''); " + Environment.NewLine;

                // The tag passed to FinSql is appended last. The MySQL twin of this script uses
                // the same tag with FinMy.
                sql = sql + ClassC.FinSql("5-30102023");

                // The script is called only if saving succeeded. A failed save leaves Respuesta
                // false and skips LlamarSpNube.
                Respuesta = ClassC.GuardarSpNube(sql);
                if (Respuesta == true)
                {
                    Respuesta = ClassC.LlamarSpNube("upsql");
                }
            }
            // The result is false if any of the three steps reported false. Otherwise it is
            // whatever LlamarSpNube returned.
            return Respuesta;
        }

        /// <summary>
        /// MySQL-style twin of GuardarSql5_30102023. There is no drop call first, so the result
        /// depends only on GuardarSpNubeMy and LlamarSpNubeMy.
        /// </summary>
        public bool GuardarMy5_30102023()
        {
            string sql;
            // The procedure name upmy given here must match the name passed to LlamarSpNubeMy
            // below.
            sql = ClassC.InicioMy("upmy");

            // This has the same reseed rule as the T-SQL version (only positive ids are deleted,
            // then fixed rows are inserted). The string literals have no N prefix.
            sql = sql + "DELETE FROM articulosfactores WHERE artf_id > 0; " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores(artf_id, artf_consecutivo, artf_nombre) VALUES(1, 0, 'IMPUESTO DEPARTAMENTO'); " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores(artf_id, artf_consecutivo, artf_nombre) VALUES(2, 0, 'IMPUESTO COMPRA'); " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores(artf_id, artf_consecutivo, artf_nombre) VALUES(3, 0, 'FACTOR INDIRECTO'); " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores(artf_id, artf_consecutivo, artf_nombre) VALUES(4, 0, 'FACTOR UTILIDAD'); " + Environment.NewLine;
            sql = sql + "DELETE FROM articulosfactores3 WHERE artf_id > 0; " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores3(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(1, 0, '1.08', 1); " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores3(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(2, 0, '1.16', 1); " + Environment.NewLine;
            sql = sql + "DELETE FROM articulosfactores4 WHERE artf_id > 0; " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(1, 0, '1.3', 1); " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(2, 0, '1.35', 1); " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(3, 0, '1.4', 1); " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(4, 0, '1.45', 1); " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(5, 0, '1.5', 1); " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(6, 0, '1.55', 1); " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(7, 0, '1.6', 1); " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(8, 0, '1.65', 1); " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(9, 0, '1.7', 1); " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(10, 0, '1.75', 1); " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(11, 0, '1.8', 1); " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(12, 0, '1.85', 1); " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores4(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(13, 0, '1.9', 1); " + Environment.NewLine;

            // Each column has its own IF NOT EXISTS guard. The AFTER clauses chain each new column
            // after the previous one, so these statements must stay in this order. For example,
            // art_mismof3 is placed AFTER art_mismacomision, which the line above adds.
            sql = sql + "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_mismacomision TINYINT AFTER art_observaciones; " + Environment.NewLine;
            sql = sql + "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_mismof3 TINYINT AFTER art_mismacomision; " + Environment.NewLine;
            sql = sql + "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_mismof4 TINYINT AFTER art_mismof3; " + Environment.NewLine;
            sql = sql + "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_mismoporcientoespecial TINYINT AFTER art_mismof4; " + Environment.NewLine;
            // These columns have no default, so this UPDATE sets them to 1. It runs without a
            // guard or WHERE clause, so every call resets all items to 1, unlike the T-SQL side,
            // which fills values only when the column is created.
            sql = sql + "UPDATE articulos SET art_mismacomision = 1, art_mismof3 = 1, art_mismof4 = 1, art_mismoporcientoespecial = 1; " + Environment.NewLine;
            

            // fil_factor3 is placed after fil_porcientoespecial, which must already exist in
            // articulosclasificacion2. fil_factor4 then follows fil_factor3.
            sql = sql + "ALTER TABLE articulosclasificacion2 ADD COLUMN IF NOT EXISTS fil_factor3 VARCHAR(14) AFTER fil_porcientoespecial; " + Environment.NewLine;
            sql = sql + "ALTER TABLE articulosclasificacion2 ADD COLUMN IF NOT EXISTS fil_factor4 VARCHAR(14) AFTER fil_factor3; " + Environment.NewLine;
            // This fills the new factor columns with '1' on every row, on every run.
            sql = sql + "UPDATE articulosclasificacion2 SET fil_factor3 = '1', fil_factor4 = '1'; " + Environment.NewLine;

            // spre_factor4 is placed AFTER spre_factor3, so spre_factor3 must already be present
            // in sucursalespreciosarticulos.
            sql = sql + "ALTER TABLE sucursalespreciosarticulos ADD COLUMN IF NOT EXISTS spre_factor4 VARCHAR(14) AFTER spre_factor3; " + Environment.NewLine;
            // This sets spre_factor4 to '1' on every row, on every run.
            sql = sql + "UPDATE sucursalespreciosarticulos SET spre_factor4 = '1'; " + Environment.NewLine;

            // The same character-stripping sequence as the T-SQL script: apostrophe, diaeresis,
            // acute accent, double quote and backtick are removed from the three name columns.
            sql = sql + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '''', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '''', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '''', ''); " + Environment.NewLine;

            sql = sql + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '¨', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '¨', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '¨', ''); " + Environment.NewLine;

            sql = sql + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '´', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '´', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '´', ''); " + Environment.NewLine;

            sql = sql + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '\"', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '\"', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '\"', ''); " + Environment.NewLine;

            sql = sql + "UPDATE articulos SET art_nombre = REPLACE(art_nombre, '`', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '`', ''); " + Environment.NewLine;
            sql = sql + "UPDATE articulosproveedores SET artp_nombre = REPLACE(artp_nombre, '`', ''); " + Environment.NewLine;

            // The same tag as in GuardarSql5_30102023 is appended through FinMy.
            sql = sql + ClassC.FinMy("5-30102023");

            // The script is called only when the save returned true. Otherwise false is returned.
            bool Respuesta = ClassC.GuardarSpNubeMy(sql);
            if (Respuesta == true)
            {
                Respuesta = ClassC.LlamarSpNubeMy("upmy");
            }

            return Respuesta;
        }

        /// <summary>
        /// Runs the T-SQL script that rebuilds an empty articulosfactores2 and adds the columns for
        /// rounding, combos and purchase settings. GuardarSql5_06112023 seeds that table
        /// afterwards.
        /// </summary>
        public bool GuardarSql5_05112023()
        {
            // The same gate as the other T-SQL methods: if this call returns false, nothing else
            // runs and false is returned.
            bool Respuesta = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Respuesta == true)
            {
                string sql;
                sql = ClassC.InicioSql("upsql");

                // If articulosfactores2 exists, it is dropped together with all of its rows. The
                // CREATE below then always runs on a fresh table, so each call of this method
                // empties it.
                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                sql = sql + "    WHERE[TABLE_NAME] = 'articulosfactores2' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "DROP TABLE articulosfactores2; ";
                sql = sql + "END " + Environment.NewLine;

                // The table has no primary key. artf_valor holds the factor as text, like in the
                // other factor tables.
                sql = sql + "CREATE TABLE articulosfactores2 ";
                sql = sql + "( ";
                sql = sql + "    artf_id INT, ";
                sql = sql + "    artf_consecutivo BIGINT, ";
                sql = sql + "    artf_valor NVARCHAR(14), ";
                sql = sql + "    artf_status TINYINT ";
                sql = sql + "); ";
                // Both index names are defined on the newly created table, so they cannot clash
                // with an earlier copy, which the drop above removed.
                sql = sql + "CREATE NONCLUSTERED INDEX artf_id ON articulosfactores2(artf_id); " + Environment.NewLine;
                sql = sql + "CREATE NONCLUSTERED INDEX artf_consecutivo ON articulosfactores2(artf_consecutivo); " + Environment.NewLine;

                // If fil_factor2 is missing, fil_factor2 and fil_idredondeo are both added. An
                // existing fil_factor2 skips the whole block.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'articulosclasificacion2' AND [COLUMN_NAME] = 'fil_factor2' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE articulosclasificacion2 ADD fil_factor2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "    ALTER TABLE articulosclasificacion2 ADD fil_idredondeo INT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // art_mismof2, art_idredondeo and art_combogrupo are added together, guarded only
                // by art_mismof2. WITH VALUES fills existing items with 1, 1 and 0.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'articulos' AND [COLUMN_NAME] = 'art_mismof2' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE articulos ADD art_mismof2 TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "    ALTER TABLE articulos ADD art_idredondeo INT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "    ALTER TABLE articulos ADD art_combogrupo TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // cxpd_idredondeo on comprasdetalle is added with a default of 1, and WITH VALUES
                // applies it to existing purchase lines.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'comprasdetalle' AND [COLUMN_NAME] = 'cxpd_idredondeo' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE comprasdetalle ADD cxpd_idredondeo INT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // Removes amb_tiporedondeo if it is present. The statement does nothing when the
                // column is already gone.
                sql = sql + "ALTER TABLE ambientearticulos DROP COLUMN IF EXISTS amb_tiporedondeo; " + Environment.NewLine;

                // The six purchase settings are added under one guard on amb_bloquearmargen. Five
                // default to 0, and amb_idiva defaults to 1.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'ambientecompras' AND [COLUMN_NAME] = 'amb_bloquearmargen' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE ambientecompras ADD amb_bloquearmargen TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "    ALTER TABLE ambientecompras ADD amb_bloquearpreciopublico TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "    ALTER TABLE ambientecompras ADD amb_bloquearactualizarcosto TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "    ALTER TABLE ambientecompras ADD amb_actualizarcosto TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "    ALTER TABLE ambientecompras ADD amb_mostrarivas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "    ALTER TABLE ambientecompras ADD amb_idiva INT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // The tag here matches the one used by GuardarMy5_05112023.
                sql = sql + ClassC.FinSql("5-05112023");

                Respuesta = ClassC.GuardarSpNube(sql);
                if (Respuesta == true)
                {
                    Respuesta = ClassC.LlamarSpNube("upsql");
                }
            }
            return Respuesta;
        }

        /// <summary>
        /// MySQL-style twin of GuardarSql5_05112023. Several columns are placed AFTER columns that
        /// GuardarMy5_30102023 adds, so that method must already have run on the same database.
        /// </summary>
        public bool GuardarMy5_05112023()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");

            // The drop followed by a create leaves articulosfactores2 empty on every call. The IF
            // NOT EXISTS on the CREATE has no effect right after the drop.
            sql = sql + "DROP TABLE IF EXISTS articulosfactores2; " + Environment.NewLine;
            sql = sql + "CREATE TABLE IF NOT EXISTS articulosfactores2 ";
            sql = sql + "( ";
            sql = sql + "    artf_id INT, ";
            sql = sql + "    artf_consecutivo BIGINT, ";
            sql = sql + "    artf_valor VARCHAR(14), ";
            sql = sql + "    artf_status TINYINT, ";
            sql = sql + "    KEY artf_id(artf_id), ";
            sql = sql + "    KEY artf_consecutivo(artf_consecutivo) ";
            // The two KEY lines create the same two secondary indexes that the T-SQL version
            // builds with CREATE NONCLUSTERED INDEX.
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;

            sql = sql + "ALTER TABLE articulosclasificacion2 ADD COLUMN IF NOT EXISTS fil_factor2 VARCHAR(14) AFTER fil_porcientoespecial; " + Environment.NewLine;
            // fil_idredondeo is placed AFTER fil_factor4. On a database where GuardarMy5_30102023
            // has not run, fil_factor4 is missing for this statement.
            sql = sql + "ALTER TABLE articulosclasificacion2 ADD COLUMN IF NOT EXISTS fil_idredondeo INT AFTER fil_factor4; " + Environment.NewLine;
            sql = sql + "UPDATE articulosclasificacion2 SET fil_factor2 = '1', fil_idredondeo = 1; " + Environment.NewLine;

            // art_mismof2 goes after art_mismacomision, and art_idredondeo after
            // art_mismoporcientoespecial. Both of those anchor columns come from
            // GuardarMy5_30102023.
            sql = sql + "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_mismof2 TINYINT AFTER art_mismacomision; " + Environment.NewLine;
            sql = sql + "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_idredondeo INT AFTER art_mismoporcientoespecial; " + Environment.NewLine;
            sql = sql + "ALTER TABLE articulos ADD COLUMN IF NOT EXISTS art_combogrupo TINYINT AFTER art_idredondeo; " + Environment.NewLine;
            // This fills all items with the same starting values as the T-SQL defaults (1, 1, 0).
            // Because it has no guard, it also overwrites edited values each time the method runs.
            sql = sql + "UPDATE articulos SET art_mismof2 = 1, art_idredondeo = 1, art_combogrupo = 0; " + Environment.NewLine;

            // cxpd_idredondeo is anchored after cxpd_observaciones. The UPDATE that follows sets 1
            // on every purchase line.
            sql = sql + "ALTER TABLE comprasdetalle ADD COLUMN IF NOT EXISTS cxpd_idredondeo INT AFTER cxpd_observaciones; " + Environment.NewLine;
            sql = sql + "UPDATE comprasdetalle SET cxpd_idredondeo = 1; " + Environment.NewLine;
            sql = sql + "ALTER TABLE ambientearticulos DROP COLUMN IF EXISTS amb_tiporedondeo; " + Environment.NewLine;

            // The six settings are chained with AFTER, starting from amb_preguntarinventariar, so
            // their order here decides the column order. The UPDATE below gives them the same
            // values as the T-SQL defaults.
            sql = sql + "ALTER TABLE ambientecompras ADD COLUMN IF NOT EXISTS amb_bloquearmargen TINYINT AFTER amb_preguntarinventariar; " + Environment.NewLine;
            sql = sql + "ALTER TABLE ambientecompras ADD COLUMN IF NOT EXISTS amb_bloquearpreciopublico TINYINT AFTER amb_bloquearmargen; " + Environment.NewLine;
            sql = sql + "ALTER TABLE ambientecompras ADD COLUMN IF NOT EXISTS amb_bloquearactualizarcosto TINYINT AFTER amb_bloquearpreciopublico; " + Environment.NewLine;
            sql = sql + "ALTER TABLE ambientecompras ADD COLUMN IF NOT EXISTS amb_actualizarcosto TINYINT AFTER amb_bloquearactualizarcosto; " + Environment.NewLine;
            sql = sql + "ALTER TABLE ambientecompras ADD COLUMN IF NOT EXISTS amb_mostrarivas TINYINT AFTER amb_actualizarcosto; " + Environment.NewLine;
            sql = sql + "ALTER TABLE ambientecompras ADD COLUMN IF NOT EXISTS amb_idiva INT AFTER amb_mostrarivas; " + Environment.NewLine;
            sql = sql + "UPDATE ambientecompras SET amb_bloquearmargen = 0, amb_bloquearpreciopublico = 0, amb_bloquearactualizarcosto = 0, amb_actualizarcosto = 0, amb_mostrarivas = 0, amb_idiva = 1; " + Environment.NewLine;

            sql = sql + ClassC.FinMy("5-05112023");

            // This is the same save-then-call gate as the other MySQL methods.
            bool Respuesta = ClassC.GuardarSpNubeMy(sql);
            if (Respuesta == true)
            {
                Respuesta = ClassC.LlamarSpNubeMy("upmy");
            }

            return Respuesta;
        }

        /// <summary>
        /// Seeds articulosfactores2, which GuardarSql5_05112023 creates, and resets the purchase
        /// settings. If the table or the amb_ columns are missing, the called script fails and the
        /// result depends on what LlamarSpNube reports.
        /// </summary>
        public bool GuardarSql5_06112023()
        {
            // The same drop gate as the other T-SQL methods.
            bool Respuesta = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Respuesta == true)
            {
                string sql;
                sql = ClassC.InicioSql("upsql");

                // Deletes rows with positive ids and inserts ids 1 and 2 with the text values 1.08
                // and 1.16. These are the same values as in articulosfactores3.
                sql = sql + "DELETE FROM articulosfactores2 WHERE artf_id > 0; " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores2(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(1, 0, N'1.08', 1); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores2(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(2, 0, N'1.16', 1); " + Environment.NewLine;
                // With no WHERE clause, this resets every ambientecompras row to the defaults on
                // each run: five flags to 0 and amb_idiva to 1.
                sql = sql + "UPDATE ambientecompras SET amb_bloquearmargen = 0, amb_bloquearpreciopublico = 0, amb_bloquearactualizarcosto = 0, amb_actualizarcosto = 0, amb_mostrarivas = 0, amb_idiva = 1; " + Environment.NewLine;

                // The tag is shared with GuardarMy5_06112023.
                sql = sql + ClassC.FinSql("5-06112023");

                Respuesta = ClassC.GuardarSpNube(sql);
                if (Respuesta == true)
                {
                    Respuesta = ClassC.LlamarSpNube("upsql");
                }
            }
            return Respuesta;
        }

        /// <summary>
        /// MySQL-style twin of GuardarSql5_06112023. It relies on articulosfactores2 and the amb_
        /// columns that GuardarMy5_05112023 creates.
        /// </summary>
        public bool GuardarMy5_06112023()
        {
            string sql;
            sql = ClassC.InicioMy("upmy");

            // This uses the same positive-id delete and fixed two-row seed as the T-SQL version,
            // without the N prefix on the literals.
            sql = sql + "DELETE FROM articulosfactores2 WHERE artf_id > 0; " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores2(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(1, 0, '1.08', 1); " + Environment.NewLine;
            sql = sql + "INSERT INTO articulosfactores2(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(2, 0, '1.16', 1); " + Environment.NewLine;
            // Resets the six purchase settings on every row, matching the UPDATE at the end of
            // GuardarMy5_05112023.
            sql = sql + "UPDATE ambientecompras SET amb_bloquearmargen = 0, amb_bloquearpreciopublico = 0, amb_bloquearactualizarcosto = 0, amb_actualizarcosto = 0, amb_mostrarivas = 0, amb_idiva = 1; " + Environment.NewLine;

            sql = sql + ClassC.FinMy("5-06112023");

            // The script is called only after a successful save. The method returns the result of
            // the call, or false from the save.
            bool Respuesta = ClassC.GuardarSpNubeMy(sql);
            if (Respuesta == true)
            {
                Respuesta = ClassC.LlamarSpNubeMy("upmy");
            }

            return Respuesta;
        }
    }
}
