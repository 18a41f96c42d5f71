/*
 * Applies a series of tagged update steps to a local SQL Server database, adding columns and
 * tables and reloading reference rows; each step is a public method that returns bool. Every
 * method follows the same sequence: drop any existing upsql procedure, build a T-SQL body between
 * ClassC.InicioSql("upsql") and ClassC.FinSql(tag), store it with GuardarSpLocal, then run it with
 * LlamarSpLocal. A false from any call skips the calls after it and is what the method returns.
 * All steps reuse the one procedure name upsql, so they have to run one after another. Some steps
 * depend on earlier ones: 5-06112023 fills tables and columns that 5-05112023 creates.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;


namespace ZalviVan
{
    public partial class claseActualizarLocal
    {

        #region "5-30102023"
        /// <summary>
        /// Reloads the four factor catalogs, adds the per-article and per-classification factor
        /// columns, and strips quote-like characters from article names. Returns true only if the
        /// drop, the save and the call of upsql all succeed.
        /// </summary>
        public bool GuardarSql5_30102023()
        {
            // Starts empty and is replaced by InicioSql's header before any statement is appended,
            // so the header always comes first in the body.
            string sql = string.Empty;
            // The old upsql has to be dropped before a new body under the same name is stored. If
            // this fails, no SQL is built and false is returned at once.
            bool blnRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnRes == true)
            {
                sql = ClassC.InicioSql("upsql");

                // Clearing every id above zero before the inserts makes the step repeatable:
                // running it twice leaves the same four rows rather than duplicates.
                sql = sql + "DELETE FROM articulosfactores WHERE artf_id > 0; " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores(artf_id, artf_consecutivo, artf_nombre) VALUES(1, 0, N'IMPUESTO DEPARTAMENTO'); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores(artf_id, artf_consecutivo, artf_nombre) VALUES(2, 0, N'IMPUESTO COMPRA'); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores(artf_id, artf_consecutivo, artf_nombre) VALUES(3, 0, N'FACTOR INDIRECTO'); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores(artf_id, artf_consecutivo, artf_nombre) VALUES(4, 0, N'FACTOR UTILIDAD'); " + Environment.NewLine;

                // Values are stored as NVARCHAR text (N'1.08'), not as numbers, so readers of
                // artf_valor must parse them.
                sql = sql + "DELETE FROM articulosfactores3 WHERE artf_id > 0; " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores3(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(1, 0, N'1.08', 1); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores3(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(2, 0, N'1.16', 1); " + Environment.NewLine;

                // Thirteen rows from 1.3 to 1.9 in steps of 0.05; for example id 1 is 1.3 and id
                // 13 is 1.3 + 12 × 0.05 = 1.9.
                sql = sql + "DELETE FROM articulosfactores4 WHERE artf_id > 0; " + Environment.NewLine;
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

                // The whole BEGIN…END block is keyed on art_mismacomision alone. If that column
                // already exists, none of the four ALTERs run, so the four columns are added
                // together or not at all.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'zzarticulos' AND [COLUMN_NAME] = 'art_mismacomision' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // WITH VALUES writes the default into rows that already exist. Without it, the new
                // nullable column would be NULL for all current articles, not 1.
                sql = sql + "    ALTER TABLE zzarticulos ADD art_mismacomision TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzarticulos ADD art_mismof3 TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzarticulos ADD art_mismof4 TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzarticulos ADD art_mismoporcientoespecial TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // Same guard pattern: fil_factor3's presence decides whether fil_factor4 is added
                // too.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'zzarticulosclasificacion2' AND [COLUMN_NAME] = 'fil_factor3' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // The default is the text '1', matching the NVARCHAR(14) type used for factor
                // values elsewhere in this step.
                sql = sql + "    ALTER TABLE zzarticulosclasificacion2 ADD fil_factor3 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzarticulosclasificacion2 ADD fil_factor4 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // Adds spre_factor4 only; the check and the ALTER name the same column, so this
                // block is repeatable.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'zzsucursalespreciosarticulos' AND [COLUMN_NAME] = 'spre_factor4' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE zzsucursalespreciosarticulos ADD spre_factor4 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // In a T-SQL literal '''' is a single apostrophe, so this removes every apostrophe
                // from article names. The same character is then stripped from the touch short
                // names and the supplier names.
                sql = sql + "UPDATE zzarticulos SET art_nombre = REPLACE(art_nombre, '''', ''); " + Environment.NewLine;
                sql = sql + "UPDATE zzarticulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '''', ''); " + Environment.NewLine;
                sql = sql + "UPDATE zzarticulosproveedores SET artp_nombre = REPLACE(artp_nombre, '''', ''); " + Environment.NewLine;

                // Each character in turn is removed from the same three name columns, keeping the
                // three tables in step with one another.
                sql = sql + "UPDATE zzarticulos SET art_nombre = REPLACE(art_nombre, '¨', ''); " + Environment.NewLine;
                sql = sql + "UPDATE zzarticulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '¨', ''); " + Environment.NewLine;
                sql = sql + "UPDATE zzarticulosproveedores SET artp_nombre = REPLACE(artp_nombre, '¨', ''); " + Environment.NewLine;

                sql = sql + "UPDATE zzarticulos SET art_nombre = REPLACE(art_nombre, '´', ''); " + Environment.NewLine;
                sql = sql + "UPDATE zzarticulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '´', ''); " + Environment.NewLine;
                sql = sql + "UPDATE zzarticulosproveedores SET artp_nombre = REPLACE(artp_nombre, '´', ''); " + Environment.NewLine;

                // The C# escape \" puts a plain double quote inside the SQL literal, so this
                // removes double quotes.
                sql = sql + "UPDATE zzarticulos SET art_nombre = REPLACE(art_nombre, '\"', ''); " + Environment.NewLine;
                sql = sql + "UPDATE zzarticulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '\"', ''); " + Environment.NewLine;
                sql = sql + "UPDATE zzarticulosproveedores SET artp_nombre = REPLACE(artp_nombre, '\"', ''); " + Environment.NewLine;

                sql = sql + "UPDATE zzarticulos SET art_nombre = REPLACE(art_nombre, '`', ''); " + Environment.NewLine;
                sql = sql + "UPDATE zzarticulostouch SET artt_nombrecorto = REPLACE(artt_nombrecorto, '`', ''); " + Environment.NewLine;
                sql = sql + "UPDATE zzarticulosproveedores SET artp_nombre = REPLACE(artp_nombre, '`', ''); " + Environment.NewLine;

                // FinSql closes the body and receives this step's tag, which names the step being
                // applied.
                sql = sql + ClassC.FinSql("5-30102023");

                // Stores the assembled text; the procedure is only run if storing it reports
                // success.
                blnRes = ClassC.GuardarSpLocal(sql);

                if (blnRes == true)
                {
                    // Runs the stored procedure; its result becomes the method's result.
                    blnRes = ClassC.LlamarSpLocal("upsql");
                }

            }
            // False means one of the three stages failed; true means all three stages succeeded.
            return blnRes;
        }
        #endregion //Guardar Sql Local

        #region "5-05112023"
        /// <summary>
        /// Recreates the articulosfactores2 and gridcomprasdetalle tables, adds factor, rounding
        /// and purchase-setting columns, and removes amb_tiporedondeo. Must run before
        /// GuardarSql5_06112023, which fills what this step creates.
        /// </summary>
        public bool GuardarSql5_05112023()
        {
            string sql = string.Empty;
            bool blnRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnRes == true)
            {
                sql = ClassC.InicioSql("upsql");

                // The table is dropped if present and then recreated empty, so running this step
                // again erases every row in articulosfactores2.
                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                sql = sql + "    WHERE[TABLE_NAME] = 'articulosfactores2' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "DROP TABLE articulosfactores2; ";
                sql = sql + "END " + Environment.NewLine;
                // Same four-column layout as the articulosfactores3 and articulosfactores4 rows
                // inserted by GuardarSql5_30102023.
                sql = sql + "CREATE TABLE articulosfactores2 ";
                sql = sql + "( ";
                sql = sql + "    artf_id INT, ";
                sql = sql + "    artf_consecutivo BIGINT, ";
                sql = sql + "    artf_valor NVARCHAR(14), ";
                sql = sql + "    artf_status TINYINT ";
                sql = sql + "); ";
                // Indexes are created right after the table in the same batch; since the table was
                // just dropped, no index of the same name can remain on it.
                sql = sql + "CREATE NONCLUSTERED INDEX artf_id ON articulosfactores2(artf_id); " + Environment.NewLine;
                sql = sql + "CREATE NONCLUSTERED INDEX artf_consecutivo ON articulosfactores2(artf_consecutivo); " + Environment.NewLine;

                // gridcomprasdetalle is also dropped and recreated, which discards any saved
                // column visibility or order on each run.
                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                sql = sql + "    WHERE[TABLE_NAME] = 'gridcomprasdetalle' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "DROP TABLE gridcomprasdetalle; ";
                sql = sql + "END " + Environment.NewLine;
                sql = sql + "CREATE TABLE gridcomprasdetalle ";
                sql = sql + "( ";
                // g_id and g_posicion are TINYINT, so they hold 0–255; the 32 rows inserted by
                // GuardarSql5_06112023 fit.
                sql = sql + "    g_id TINYINT, ";
                sql = sql + "    g_columnaname NVARCHAR(50), ";
                sql = sql + "    g_columnaheader NVARCHAR(50), ";
                sql = sql + "    g_visible TINYINT, ";
                sql = sql + "    g_posicion TINYINT, ";
                sql = sql + "    g_observaciones NVARCHAR(500) ";
                sql = sql + "); ";
                sql = sql + "CREATE NONCLUSTERED INDEX g_id ON gridcomprasdetalle(g_id); " + Environment.NewLine;

                // The block is keyed on fil_factor2 only; fil_idredondeo is added only when
                // fil_factor2 was missing.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'zzarticulosclasificacion2' AND [COLUMN_NAME] = 'fil_factor2' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE zzarticulosclasificacion2 ADD fil_factor2 NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzarticulosclasificacion2 ADD fil_idredondeo INT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // art_idredondeo and art_combogrupo depend on the art_mismof2 check;
                // art_combogrupo defaults to 0 while the other two default to 1.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'zzarticulos' AND [COLUMN_NAME] = 'art_mismof2' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE zzarticulos ADD art_mismof2 TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzarticulos ADD art_idredondeo INT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzarticulos ADD art_combogrupo TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // DROP COLUMN IF EXISTS needs no separate guard; it does nothing when the column
                // is already gone.
                sql = sql + "ALTER TABLE zzambientearticulos DROP COLUMN IF EXISTS amb_tiporedondeo; " + Environment.NewLine;

                // All six purchase-setting columns are added together when amb_bloquearmargen is
                // missing; all but amb_idiva default to 0.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'zzambientecompras' AND [COLUMN_NAME] = 'amb_bloquearmargen' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE zzambientecompras ADD amb_bloquearmargen TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzambientecompras ADD amb_bloquearpreciopublico TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzambientecompras ADD amb_bloquearactualizarcosto TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzambientecompras ADD amb_actualizarcosto TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzambientecompras ADD amb_mostrarivas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzambientecompras ADD amb_idiva INT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // Tag for this step, passed to FinSql as in the other steps.
                sql = sql + ClassC.FinSql("5-05112023");

                blnRes = ClassC.GuardarSpLocal(sql);

                if (blnRes == true)
                {
                    blnRes = ClassC.LlamarSpLocal("upsql");
                }

            }
            return blnRes;
        }
        #endregion //Guardar Sql Local

        #region "5-06112023"
        /// <summary>
        /// Loads reference rows into the tables and columns created by GuardarSql5_05112023; if
        /// that step has not run, the procedure refers to objects that do not exist.
        /// </summary>
        public bool GuardarSql5_06112023()
        {
            string sql = string.Empty;
            bool blnRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnRes == true)
            {
                sql = ClassC.InicioSql("upsql");

                // Same two values as articulosfactores3 in GuardarSql5_30102023, each stored as
                // text.
                sql = sql + "DELETE FROM articulosfactores2 WHERE artf_id > 0; " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores2(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(1, 0, N'1.08', 1); " + Environment.NewLine;
                sql = sql + "INSERT INTO articulosfactores2(artf_id, artf_consecutivo, artf_valor, artf_status) VALUES(2, 0, N'1.16', 1); " + Environment.NewLine;

                // Sets every row of zzambientecompras to the same values the column defaults gave,
                // including rows whose settings had already been changed.
                sql = sql + "UPDATE zzambientecompras SET amb_bloquearmargen = 0, amb_bloquearpreciopublico = 0, amb_bloquearactualizarcosto = 0, amb_actualizarcosto = 0, amb_mostrarivas = 0, amb_idiva = 1; " + Environment.NewLine;

                // Delete before the insert so that the 32 rows below do not repeat when the step
                // runs again.
                sql = sql + "DELETE FROM gridcomprasdetalle WHERE g_id > 0; " + Environment.NewLine;
                // One multi-row INSERT: each tuple is id, column name, header text, visible flag,
                // position and an empty note.
                sql = sql + "INSERT INTO gridcomprasdetalle(g_id, g_columnaname, g_columnaheader, g_visible, g_posicion, g_observaciones) VALUES ";
                // In every row g_visible is 1 and g_posicion equals g_id, so the grid starts with
                // all columns shown in id order.
                sql = sql + "(1, N'dgvcCodigos', N'CODIGO', 1, 1, N''), ";
                sql = sql + "(2, N'dgvcExistencia',N'EXISTENCIA',1,2,N''), ";
                sql = sql + "(3, N'dgvcPrecioVenta',N'PRECIO VENTA',1,3,N''), ";
                sql = sql + "(4, N'dgvcCantidad',N'CANTIDAD',1,4,N''), ";
                sql = sql + "(5, N'dgvcUmCompra',N'UM COMPRA',1,5,N''), ";
                sql = sql + "(6, N'dgvcContenido',N'CONTENIDO',1,6,N''), ";
                sql = sql + "(7, N'dgvcUmVenta',N'UM VENTA',1,7,N''), ";
                sql = sql + "(8, N'dgvcExistencia2',N'EXISTENCIA 2',1,8,N''), ";
                sql = sql + "(9, N'dgvcCantidad2',N'CANTIDAD 2',1,9,N''), ";
                sql = sql + "(10, N'dgvcUmCompra2',N'UM 2',1,10,N''), ";
                sql = sql + "(11, N'dgvcCosto',N'COSTO',1,11,N''), ";
                sql = sql + "(12, N'dgvcCostoFinal',N'COSTO F',1,12,N''), ";
                sql = sql + "(13, N'dgvcCostoFinalUnidad',N'COSTO F UNIDAD',1,13,N''), ";
                sql = sql + "(14, N'dgvcPrecio',N'PRECIO',1,14,N''), ";
                sql = sql + "(15, N'dgvcImporte',N'IMPORTE',1,15,N''), ";
                sql = sql + "(16, N'dgvcIVA',N'IVA',1,16,N''), ";
                sql = sql + "(17, N'dgvcImpuesto',N'IMPUESTO',1,17,N''), ";
                sql = sql + "(18, N'dgvcCostoM1',N'COSTO M1',1,18,N''), ";
                sql = sql + "(19, N'dgvcCostoUnidadM1',N'COSTO UNIDAD M1',1,19,N''), ";
                sql = sql + "(20, N'dgvcMargen',N'MARGEN',1,20,N''), ";
                sql = sql + "(21, N'dgvcFactor1',N'FACTOR 1',1,21,N''), ";
                sql = sql + "(22, N'dgvcFactor2',N'FACTOR 2',1,22,N''), ";
                sql = sql + "(23, N'dgvcFactor3',N'FACTOR 3',1,23,N''), ";
                sql = sql + "(24, N'dgvcFactor4',N'FACTOR 4',1,24,N''), ";
                sql = sql + "(25, N'dgvcPrecioPublico',N'PRECIO PUBLICO',1,25,N''), ";
                sql = sql + "(26, N'dgvcNombre',N'NOMBRE',1,26,N''), ";
                sql = sql + "(27, N'dgvcDesc1',N'DESC 1',1,27,N''), ";
                sql = sql + "(28, N'dgvcDesc2',N'DESC 2',1,28,N''), ";
                sql = sql + "(29, N'dgvcDesc3',N'DESC 3',1,29,N''), ";
                sql = sql + "(30, N'dgvcDesc4',N'DESC 4',1,30,N''), ";
                sql = sql + "(31, N'dgvcDesc5',N'DESC 5',1,31,N''), ";
                // The semicolon closes the INSERT; only the last tuple ends without a comma.
                sql = sql + "(32, N'dgvcDesc6',N'DESC 6',1,32,N''); " + Environment.NewLine;

                sql = sql + ClassC.FinSql("5-06112023");

                blnRes = ClassC.GuardarSpLocal(sql);

                if (blnRes == true)
                {
                    blnRes = ClassC.LlamarSpLocal("upsql");
                }

            }
            return blnRes;
        }
        #endregion //Guardar Sql Local

        #region "5-12112023"
        /// <summary>
        /// Recreates the articulosgrupos table and adds ticket-printing and scale-reading columns
        /// to two settings tables.
        /// </summary>
        public bool GuardarSql5_12112023()
        {
            string sql = string.Empty;
            bool blnRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnRes == true)
            {
                sql = ClassC.InicioSql("upsql");

                // articulosgrupos is dropped and recreated, so any parent/child article rows saved
                // earlier are lost on each run.
                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                sql = sql + "    WHERE[TABLE_NAME] = 'articulosgrupos' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "DROP TABLE articulosgrupos; ";
                sql = sql + "END " + Environment.NewLine;
                sql = sql + "CREATE TABLE articulosgrupos ";
                sql = sql + "( ";
                sql = sql + "    gru_idartpadre INT, ";
                sql = sql + "    gru_idarticulo INT, ";
                // The quantity is kept as NVARCHAR text, like the factor values, not as a numeric
                // type.
                sql = sql + "    gru_cantidad NVARCHAR(14), ";
                sql = sql + "    gru_status TINYINT ";
                sql = sql + "); ";
                // Only the parent id is indexed, which suits lookups of all rows that belong to
                // one parent article.
                sql = sql + "CREATE NONCLUSTERED INDEX gru_idartpadre ON articulosgrupos(gru_idartpadre); " + Environment.NewLine;

                // Adds one column, defaulting to 1 for existing rows through WITH VALUES.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_imprimirpreguntarfacturas' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE zzambienteventas ADD amb_imprimirpreguntarfacturas TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // bas_numerolecturas is added only when bas_validarlectura is missing; the two
                // start at 0 and 1.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'zzbasculas' AND [COLUMN_NAME] = 'bas_validarlectura' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE zzbasculas ADD bas_validarlectura TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzbasculas ADD bas_numerolecturas INT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql = sql + ClassC.FinSql("5-12112023");

                blnRes = ClassC.GuardarSpLocal(sql);

                if (blnRes == true)
                {
                    blnRes = ClassC.LlamarSpLocal("upsql");
                }

            }
            return blnRes;
        }
        #endregion //Guardar Sql Local

        #region "5-19112023"
        /// <summary>
        /// Adds alm_idsucursal to zzalmacenes; existing rows get 1 through WITH VALUES.
        /// </summary>
        public bool GuardarSql5_19112023()
        {
            string sql = string.Empty;
            bool blnRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnRes == true)
            {
                sql = ClassC.InicioSql("upsql");

                // The check and the ALTER name the same single column, so running the step again
                // changes nothing.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'zzalmacenes' AND [COLUMN_NAME] = 'alm_idsucursal' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE zzalmacenes ADD alm_idsucursal INT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // Each step ends by passing its own tag to FinSql, as here.
                sql = sql + ClassC.FinSql("5-19112023");

                blnRes = ClassC.GuardarSpLocal(sql);

                if (blnRes == true)
                {
                    blnRes = ClassC.LlamarSpLocal("upsql");
                }

            }
            return blnRes;
        }
        #endregion //Guardar Sql Local

        #region "5-23112023"
        /// <summary>
        /// Adds settings columns for articles, sales and adjustment reasons, recreates
        /// ticketscuentaconsecutivos, and adds four version columns to versatile.
        /// </summary>
        public bool GuardarSql5_23112023()
        {
            string sql = string.Empty;
            bool blnRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnRes == true)
            {
                sql = ClassC.InicioSql("upsql");

                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_cantidadminimaporrenglon' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // DECIMAL(8,3) holds up to five digits before the point and three after, e.g.
                // 99999.999; existing rows start at 1.
                sql = sql + "    ALTER TABLE zzambientearticulos ADD amb_cantidadminimaporrenglon DECIMAL(8,3) NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_abonaracuentaorden' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // The text default 'FECHA MENOR' is written into existing rows;
                // amb_imprimircuentatemporal is added in the same block and starts at 0.
                sql = sql + "    ALTER TABLE zzambienteventas ADD amb_abonaracuentaorden NVARCHAR(50) NULL DEFAULT 'FECHA MENOR' WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzambienteventas ADD amb_imprimircuentatemporal TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'zzmotivosajusteinventario' AND [COLUMN_NAME] = 'mot_status' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // When the column is new, WITH VALUES sets it to 1 on existing rows.
                sql = sql + "    ALTER TABLE zzmotivosajusteinventario ADD mot_status TINYINT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // Runs outside the guard, so every adjustment reason is reset to status 1 on each
                // run, even when the column already existed.
                sql = sql + "UPDATE zzmotivosajusteinventario SET mot_status = 1; " + Environment.NewLine;

                // ticketscuentaconsecutivos is dropped and recreated, so all stored folio/account
                // pairs are lost each time this step runs.
                sql = sql + "IF EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT TOP 1 1 ";
                sql = sql + "    FROM INFORMATION_SCHEMA.TABLES ";
                sql = sql + "    WHERE[TABLE_NAME] = 'ticketscuentaconsecutivos' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "DROP TABLE ticketscuentaconsecutivos; ";
                sql = sql + "END " + Environment.NewLine;
                sql = sql + "CREATE TABLE ticketscuentaconsecutivos ";
                sql = sql + "( ";
                sql = sql + "    tcc_folio INT, ";
                sql = sql + "    tcc_cuenta NVARCHAR(50) ";
                sql = sql + "); ";
                sql = sql + "CREATE NONCLUSTERED INDEX tcc_folio ON ticketscuentaconsecutivos(tcc_folio); " + Environment.NewLine;

                // All four columns depend on ver_appinventario. Each is filled with the text
                // '5-23112023', the same tag this step passes to FinSql.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'versatile' AND [COLUMN_NAME] = 'ver_appinventario' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE versatile ADD ver_appinventario NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                sql = sql + "    ALTER TABLE versatile ADD ver_apprestcomandero NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                sql = sql + "    ALTER TABLE versatile ADD ver_appvendedores NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                sql = sql + "    ALTER TABLE versatile ADD ver_appestetica NVARCHAR(20) NULL DEFAULT '5-23112023' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql = sql + ClassC.FinSql("5-23112023");

                blnRes = ClassC.GuardarSpLocal(sql);

                if (blnRes == true)
                {
                    blnRes = ClassC.LlamarSpLocal("upsql");
                }

            }
            return blnRes;
        }
        #endregion //Guardar Sql Local

        #region "5-04122023"
        /// <summary>
        /// Adds six address key columns to zzclientesdirecciones and removes clid_paisextranjero.
        /// </summary>
        public bool GuardarSql5_04122023()
        {
            string sql = string.Empty;
            bool blnRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnRes == true)
            {
                sql = ClassC.InicioSql("upsql");

                // The block is keyed on clid_coloniaclave; the other five columns are added only
                // alongside it.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'zzclientesdirecciones' AND [COLUMN_NAME] = 'clid_coloniaclave' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE zzclientesdirecciones ADD clid_coloniaclave NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzclientesdirecciones ADD clid_localidadclave NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzclientesdirecciones ADD clid_municipioclave NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzclientesdirecciones ADD clid_estadoclave NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzclientesdirecciones ADD clid_paisclave NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ";
                // Unlike the five key columns that start as empty text, clid_distancia starts as
                // the text '0'.
                sql = sql + "    ALTER TABLE zzclientesdirecciones ADD clid_distancia NVARCHAR(100) NULL DEFAULT '0' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // Runs outside the guard; DROP COLUMN IF EXISTS does nothing when the column is
                // absent.
                sql = sql + "ALTER TABLE zzclientesdirecciones DROP COLUMN IF EXISTS clid_paisextranjero; " + Environment.NewLine;

                sql = sql + ClassC.FinSql("5-04122023");

                blnRes = ClassC.GuardarSpLocal(sql);

                if (blnRes == true)
                {
                    blnRes = ClassC.LlamarSpLocal("upsql");
                }

            }
            return blnRes;
        }
        #endregion //Guardar Sql Local

        #region "5-04122023v1"
        /// <summary>
        /// Adds two columns to zzsucursales, with defaults of 26 and a fixed text, under its own
        /// tag.
        /// </summary>
        public bool GuardarSql5_04122023v1()
        {
            string sql = string.Empty;
            bool blnRes = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (blnRes == true)
            {
                sql = ClassC.InicioSql("upsql");

                // Both columns are added only when suc_idpermisosict is missing.
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'zzsucursales' AND [COLUMN_NAME] = 'suc_idpermisosict' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // WITH VALUES writes 26 into existing rows; suc_numeropermisosict gets the literal
                // text shown, which is why it is NVARCHAR(300).
                sql = sql + "    ALTER TABLE zzsucursales ADD suc_idpermisosict INT NULL DEFAULT 26 WITH VALUES; ";
                sql = sql + "    ALTER TABLE zzsucursales ADD suc_numeropermisosict NVARCHAR(300) NULL DEFAULT 'Permiso no contemplado en el catálogo.' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                // The tag carries the v1 suffix, keeping it apart from the 5-04122023 step.
                sql = sql + ClassC.FinSql("5-04122023v1");

                blnRes = ClassC.GuardarSpLocal(sql);

                if (blnRes == true)
                {
                    blnRes = ClassC.LlamarSpLocal("upsql");
                }

            }
            // Same result rule as the other steps: true only when the drop, the save and the call
            // all succeeded.
            return blnRes;
        }
        #endregion //Guardar Sql Local
    }
}
