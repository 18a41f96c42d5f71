/*
 * Brings the schema of a cloud database up to date for the sucursales, cotizaciones and
 * cotizacionesdetalle tables, one step per public method, and each step returns whether it went
 * through. Every SQL Server method follows the same path. It drops the stored procedure upsql and
 * builds a T-SQL body between the ClassC.InicioSql header and the ClassC.FinSql trailer. It saves
 * that body with ClassC.GuardarSpNube and runs it with ClassC.LlamarSpNube only if the save
 * reported true. The one MySQL method does the same with upmy and the My helpers. All SQL Server
 * steps reuse the name upsql, so they must run one at a time.
 */
using MySql.Data.MySqlClient;
using System;
using System.Windows.Forms;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {
        /// <summary>
        /// Starts an id swap on two tables. It drops whatever primary key sucursales and
        /// cotizaciones carry, adds empty INT columns suc_idxxx and cot_idxxx, and renames
        /// cotd_descuento. GuardarSql6_06062024v1 only moves data while those columns exist, so
        /// this step has to run before it. Returns false as soon as the drop, the save or the call
        /// reports false.
        /// </summary>
        public bool GuardarSql6_06062024()
        {
            string SQL = string.Empty;
            // Dropping upsql first lets the save below create it under the same name. When this
            // reports false, nothing is built and that false is returned.
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                // InicioSql receives the procedure name, so its header matches the name dropped
                // above and called below. The rest of the body is appended after it.
                SQL = ClassC.InicioSql("upsql");
                // The primary key name is looked up rather than written in, because it can differ
                // from table to table. The scalar subquery yields NULL when sucursales has no
                // primary key.
                SQL += "DECLARE @PKsucursales sysname = ";
                SQL += "( ";
                SQL += " SELECT CONSTRAINT_NAME ";
                SQL += " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                SQL += " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'sucursales' ";
                SQL += ") ";
                // The NULL check keeps a second run, after the key is gone, from building ALTER
                // TABLE with no constraint name.
                SQL += "IF @PKsucursales IS NOT NULL ";
                SQL += "BEGIN ";
                // DROP CONSTRAINT cannot take a variable, so the statement is assembled as text
                // and run through sp_executesql. Removing the key here means
                // GuardarSql6_06062024v1 can later drop suc_id even if the key included it, since
                // SQL Server will not drop a column that is part of a primary key.
                SQL += "    DECLARE @SQL_PKsucursales NVARCHAR(MAX) = 'ALTER TABLE dbo.sucursales DROP CONSTRAINT ' + @PKsucursales ";
                SQL += "    EXEC sp_executesql @SQL_PKsucursales; ";
                SQL += "END ";
                // Adding suc_idxxx only when it is missing makes a repeated run harmless. The
                // column is nullable, so every existing row holds NULL until v1 copies suc_id into
                // it.
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_idxxx' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE sucursales ADD suc_idxxx INT NULL; ";
                // Each fragment ends in a space so words from adjacent strings stay apart, for
                // example "END " followed by "DECLARE". The newline only separates the table
                // blocks in the saved text.
                SQL += "END " + Environment.NewLine;

                // Same key-drop and add-column pattern, here for cotizaciones and cot_idxxx. It
                // uses its own variable names because T-SQL rejects declaring the same variable
                // twice in one batch.
                SQL += "DECLARE @PKcotizaciones sysname = ";
                SQL += "(SELECT CONSTRAINT_NAME ";
                SQL += " FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS ";
                SQL += " WHERE CONSTRAINT_TYPE = 'PRIMARY KEY' AND TABLE_SCHEMA = 'dbo' AND TABLE_NAME = N'cotizaciones' ";
                SQL += ") ";
                SQL += "IF @PKcotizaciones IS NOT NULL ";
                SQL += "BEGIN ";
                SQL += "    DECLARE @SQL_PKcotizaciones NVARCHAR(MAX) = 'ALTER TABLE dbo.cotizaciones DROP CONSTRAINT ' + @PKcotizaciones ";
                SQL += "    EXEC sp_executesql @SQL_PKcotizaciones; ";
                SQL += "END ";
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizaciones' AND [COLUMN_NAME] = 'cot_idxxx' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizaciones ADD cot_idxxx INT NULL; ";
                SQL += "END " + Environment.NewLine;

                //CAMBIANDO CAMPO
                SQL += "IF EXISTS ";
                SQL += "( ";
                // The rename runs only while the old column still exists, so after one successful
                // run this block is skipped.
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_descuento' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // sp_rename takes the old name as table.column, the new bare name and the type
                // 'COLUMN'. It needs cotd_descuentoporciento to be absent from the table.
                SQL += "    EXEC sp_rename 'cotizacionesdetalle.cotd_descuento' , 'cotd_descuentoporciento', 'COLUMN';";
                SQL += "END " + Environment.NewLine;
                // FinSql receives this step's tag and supplies the closing text. Every method in
                // the class passes a different tag.
                SQL += ClassC.FinSql("6-06062024");
                // The body is saved only once it is complete. If saving reports false, the
                // procedure is not called and that false is returned.
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// MySQL counterpart of the cotd_descuento rename. It builds upmy between InicioMy and
        /// FinMy and saves and calls it through the My variants of the ClassC helpers. No drop step
        /// comes before the save here, so the first result comes from GuardarSpNubeMy. It carries
        /// only the rename, not the key or id changes.
        /// </summary>
        public bool GuardarMy6_06062024()
        {
            string SQL = ClassC.InicioMy("upmy");
            // CHANGE COLUMN renames and redefines in one statement, so the renamed column ends up
            // VARCHAR(15) whatever type it had before. IF EXISTS is meant to let the statement
            // pass once cotd_descuento is already gone.
            SQL += "ALTER TABLE cotizacionesdetalle CHANGE COLUMN IF EXISTS cotd_descuento cotd_descuentoporciento VARCHAR(15); " + Environment.NewLine;
            SQL += ClassC.FinMy("6-06062024");
            bool procesar = ClassC.GuardarSpNubeMy(SQL);
            // As on the SQL Server side, upmy is called only after a successful save, and the
            // call's result is what the method returns.
            if (procesar == true) { procesar = ClassC.LlamarSpNubeMy("upmy"); }
            return procesar;
        }
        /// <summary>
        /// Finishes the id swap begun by GuardarSql6_06062024 and adds cot_descuento. Trace for
        /// sucursales: a row with suc_id 7 gets suc_idxxx 7. The old suc_id column is dropped,
        /// suc_idxxx is renamed to suc_id, and a nonclustered index named suc_id is built on it.
        /// The value 7 ends up under the original column name, now typed INT NULL.
        /// </summary>
        public bool GuardarSql6_06062024v1()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                //SUCURSALES
                SQL += "IF EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'sucursales' AND [COLUMN_NAME] = 'suc_idxxx' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // The index named suc_id goes first, because SQL Server will not drop a column
                // that an index still references. IF EXISTS covers tables that never had that
                // index.
                SQL += "    DROP INDEX IF EXISTS suc_id ON sucursales; " + Environment.NewLine;
                // Running the UPDATE through sp_executesql compiles it only when this line is
                // reached. So a reference to suc_idxxx does not fail when the rest of the text is
                // compiled on a table that lacks that column.
                SQL += "    EXEC sp_executesql N'UPDATE sucursales SET suc_idxxx = suc_id'; " + Environment.NewLine;
                // The drop comes after the copy. Once the column is dropped, its values cannot be
                // recovered.
                SQL += "    ALTER TABLE sucursales DROP COLUMN suc_id; " + Environment.NewLine;
                // The rename puts the copied values back under the name suc_id, which the index
                // below and any queries by that name rely on.
                SQL += "    EXEC sp_rename 'sucursales.suc_idxxx', 'suc_id', 'COLUMN'; " + Environment.NewLine;
                // The index is built last because it has to reference the renamed column. It is
                // nonclustered and not unique, so duplicate or NULL ids are accepted.
                SQL += "    CREATE NONCLUSTERED INDEX suc_id ON sucursales(suc_id); " + Environment.NewLine;
                SQL += "END " + Environment.NewLine;
                //COTIZACIONES
                SQL += "IF EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizaciones' AND [COLUMN_NAME] = 'cot_idxxx' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    DROP INDEX IF EXISTS cot_id ON cotizaciones; " + Environment.NewLine;
                SQL += "    EXEC sp_executesql N'UPDATE cotizaciones SET cot_idxxx = cot_id'; " + Environment.NewLine;
                SQL += "    ALTER TABLE cotizaciones DROP COLUMN cot_id; " + Environment.NewLine;
                SQL += "    EXEC sp_rename 'cotizaciones.cot_idxxx', 'cot_id', 'COLUMN'; " + Environment.NewLine;
                SQL += "    CREATE NONCLUSTERED INDEX cot_id ON cotizaciones(cot_id); " + Environment.NewLine;
                SQL += "END " + Environment.NewLine;

                // Added only when missing, so a rerun leaves an existing cot_descuento and its
                // data untouched.
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizaciones' AND [COLUMN_NAME] = 'cot_descuento' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // WITH VALUES writes the default '0' into every existing row instead of leaving
                // the new nullable column NULL. Rows inserted later without a value also get '0'.
                SQL += "    ALTER TABLE cotizaciones ADD cot_descuento NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v1");
                procesar = ClassC.GuardarSpNube(SQL);
                // As in every SQL Server step, the result returned is that of the last ClassC call
                // that ran.
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cot_retisr to cotizaciones with the same guard, text type and '0' default as
        /// cot_descuento. This method and v3 through v26 share one shape: drop upsql, build a
        /// single IF NOT EXISTS block, save, call, and return the last result.
        /// </summary>
        public bool GuardarSql6_06062024v2()
        {
            string SQL = string.Empty;
            // A false here skips building, saving and calling, and becomes the method's result.
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizaciones' AND [COLUMN_NAME] = 'cot_retisr' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // The column is text of up to 14 characters. WITH VALUES fills existing rows with
                // '0' instead of NULL.
                SQL += "    ALTER TABLE cotizaciones ADD cot_retisr NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                // The tag differs from the previous step's only in its suffix.
                SQL += ClassC.FinSql("6-06062024v2");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cot_retiva to cotizaciones. A repeated run finds the column and changes nothing.
        /// </summary>
        public bool GuardarSql6_06062024v3()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizaciones' AND [COLUMN_NAME] = 'cot_retiva' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // Same 14-character text type and '0' default as cot_retisr.
                SQL += "    ALTER TABLE cotizaciones ADD cot_retiva NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v3");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cot_retiep, the third of the cotizaciones columns with this type and default.
        /// </summary>
        public bool GuardarSql6_06062024v4()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizaciones' AND [COLUMN_NAME] = 'cot_retiep' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizaciones ADD cot_retiep NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v4");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// First of the single-column steps on cotizacionesdetalle: cotd_um, text of up to 15
        /// characters.
        /// </summary>
        public bool GuardarSql6_06062024v5()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_um' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // The default is an empty string, so existing rows hold '' rather than NULL after
                // the change.
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_um NVARCHAR(15) NULL DEFAULT '' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v5");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_claveum as text of up to 30 characters, with existing and future rows
        /// defaulting to an empty string.
        /// </summary>
        public bool GuardarSql6_06062024v6()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_claveum' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_claveum NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v6");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_claveprodser with the same 30-character type and empty default as
        /// cotd_claveum.
        /// </summary>
        public bool GuardarSql6_06062024v7()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_claveprodser' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // The empty default is applied to existing rows by WITH VALUES, as in the previous
                // steps.
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_claveprodser NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v7");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_codigo as 30-character text with an empty default.
        /// </summary>
        public bool GuardarSql6_06062024v8()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_codigo' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_codigo NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v8");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_codigoalterno, matching cotd_codigo in type and default.
        /// </summary>
        public bool GuardarSql6_06062024v9()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_codigoalterno' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_codigoalterno NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v9");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_idmarca as INT. Unlike the text columns, its default is the number 1, written
        /// into every existing line.
        /// </summary>
        public bool GuardarSql6_06062024v10()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_idmarca' ";
                SQL += ") ";
                SQL += "BEGIN ";
                // A literal 1 fits the INT type. A later insert that omits the column also gets 1.
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_idmarca INT NULL DEFAULT 1 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v10");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_marca, the widest column in these steps at 300 characters, with an empty
        /// default.
        /// </summary>
        public bool GuardarSql6_06062024v11()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_marca' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_marca NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v11");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_m2 as TINYINT, which holds whole numbers from 0 to 255. Existing rows get 0.
        /// </summary>
        public bool GuardarSql6_06062024v12()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_m2' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_m2 TINYINT NULL DEFAULT 0 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v12");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_tipocambio as DECIMAL(14,4): 14 digits, four after the point. The largest
        /// value is therefore 9999999999.9999, and existing rows get 1.0000.
        /// </summary>
        public bool GuardarSql6_06062024v13()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_tipocambio' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_tipocambio DECIMAL(14,4) NULL DEFAULT 1.0000 WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v13");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_precioplano as 14-character text with '0' in every existing row.
        /// </summary>
        public bool GuardarSql6_06062024v14()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_precioplano' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_precioplano NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v14");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_importeplano with the same type and '0' default as cotd_precioplano.
        /// </summary>
        public bool GuardarSql6_06062024v15()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_importeplano' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_importeplano NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v15");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_costo as 14-character text. Its default is '1', not the '0' used by the other
        /// text columns here.
        /// </summary>
        public bool GuardarSql6_06062024v16()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_costo' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_costo NVARCHAR(14) NULL DEFAULT '1' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v16");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_descuento. If GuardarSql6_06062024 has already renamed the old column, this
        /// check finds none and adds a new one with '0' in every row, next to
        /// cotd_descuentoporciento. If an earlier cotd_descuento is still present, the block is
        /// skipped.
        /// </summary>
        public bool GuardarSql6_06062024v17()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_descuento' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_descuento NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v17");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_descuentounitario as 14-character text defaulting to '0'.
        /// </summary>
        public bool GuardarSql6_06062024v18()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_descuentounitario' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_descuentounitario NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v18");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_descuentoimporte with the same type and default.
        /// </summary>
        public bool GuardarSql6_06062024v19()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_descuentoimporte' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_descuentoimporte NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v19");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_descuentoimporteunitario. The long name still fits in the sysname column
        /// compared against in INFORMATION_SCHEMA.COLUMNS.
        /// </summary>
        public bool GuardarSql6_06062024v20()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_descuentoimporteunitario' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_descuentoimporteunitario NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v20");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_ivas as 14-character text defaulting to '0'.
        /// </summary>
        public bool GuardarSql6_06062024v21()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_ivas' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_ivas NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v21");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_ieps with the same type and default as cotd_ivas.
        /// </summary>
        public bool GuardarSql6_06062024v22()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_ieps' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_ieps NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v22");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_retisr to the detail table, mirroring cot_retisr on cotizaciones in type and
        /// default.
        /// </summary>
        public bool GuardarSql6_06062024v23()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_retisr' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_retisr NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v23");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_retiva, mirroring cot_retiva.
        /// </summary>
        public bool GuardarSql6_06062024v24()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_retiva' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_retiva NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v24");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_retiep, mirroring cot_retiep.
        /// </summary>
        public bool GuardarSql6_06062024v25()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_retiep' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_retiep NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                SQL += ClassC.FinSql("6-06062024v25");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
        /// <summary>
        /// Adds cotd_precioplanom1 as 14-character text defaulting to '0'. Like every step here, it
        /// drops and recreates upsql, so it must not overlap another step.
        /// </summary>
        public bool GuardarSql6_06062024v26()
        {
            string SQL = string.Empty;
            bool procesar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (procesar == true)
            {
                SQL = ClassC.InicioSql("upsql");
                SQL += "IF NOT EXISTS ";
                SQL += "( ";
                SQL += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                SQL += "    WHERE [TABLE_NAME] = 'cotizacionesdetalle' AND [COLUMN_NAME] = 'cotd_precioplanom1' ";
                SQL += ") ";
                SQL += "BEGIN ";
                SQL += "    ALTER TABLE cotizacionesdetalle ADD cotd_precioplanom1 NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                SQL += "END " + Environment.NewLine;
                // Its tag ends in v26, the last suffix passed to FinSql in this class.
                SQL += ClassC.FinSql("6-06062024v26");
                procesar = ClassC.GuardarSpNube(SQL);
                if (procesar == true) { procesar = ClassC.LlamarSpNube("upsql"); }
            }
            return procesar;
        }
    }
}
