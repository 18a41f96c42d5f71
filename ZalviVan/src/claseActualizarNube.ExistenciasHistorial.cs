/*
 * Builds database upgrade steps for a cloud database, with one SQL Server and one MySQL method for
 * each version string. Each method starts the procedure text with InicioSql or InicioMy, adds the
 * step's own statements, and closes it with FinSql or FinMy, which receive the version. The SQL
 * Server methods work on a procedure named upsql and the MySQL methods on one named upmy. In each
 * method the save runs only after a true result from the step before it, and the call only after a
 * true save. The 7-04012025 SQL Server step also reads the branch list from the cloud while it
 * builds the text, and writes one INSERT per branch into the procedure.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;

namespace ZalviVan
{
    /// <summary>
    /// Each version has one SQL Server method and one MySQL method. Each builds the upgrade as a
    /// stored procedure, saves it to the cloud database, and calls it. Both methods of a pair
    /// should make the same schema change.
    /// </summary>
    public partial class claseActualizarNube
    {

        //6-09122024

        public bool GuardarSql6_09122024()
        {
            // sql starts empty only so that it is defined before the drop check. Once the drop
            // succeeds it is replaced by InicioSql's result, and on the failure path it is never
            // read.
            string sql = string.Empty;

            // CREATE PROCEDURE fails when the procedure already exists, so the previous upsql is
            // dropped first. A failed drop returns false, and nothing is built or run.
            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar == true)
            {
                // The body is framed by InicioSql and FinSql, which receive the procedure name and
                // the version string. The version passed to FinSql must match the step.
                sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("6-09122024");
                // Save and call are chained on Guardar. The first false is returned and the later
                // steps are skipped, so a false result can come from the drop, the save or the
                // call.
                Guardar = ClassC.GuardarSpNube(sql);
                if (Guardar == true)
                {
                    Guardar = ClassC.LlamarSpNube("upsql");
                }
            }

            return Guardar;
        }

        /// <summary>
        /// This is the MySQL half of 6-09122024. Like its SQL Server partner, it puts nothing
        /// between the header and the footer, so this step does only what InicioMy and FinMy emit
        /// for this version.
        /// </summary>
        public bool GuardarMy6_09122024()
        {
            string sql;

            // The MySQL path does not drop upmy before saving it. Saving and calling are chained
            // the same way as on SQL Server.
            sql = ClassC.InicioMy("upmy");
            sql = sql + ClassC.FinMy("6-09122024");

            bool Guardar;
            // Saving comes before calling. LlamarSpNubeMy runs only after a true save, so when the
            // save fails this method does not go on to execute whatever upmy the database already
            // holds.
            Guardar = ClassC.GuardarSpNubeMy(sql);
            if (Guardar == true)
            { Guardar = ClassC.LlamarSpNubeMy("upmy"); }

            return Guardar;
        }

        //6-10122024

        public bool GuardarSql6_10122024()
        {
            string sql = string.Empty;

            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar == true)
            {
                // As in 6-09122024, this step adds no statements of its own between header and
                // footer. Only the version passed to FinSql differs.
                sql = ClassC.InicioSql("upsql");
                // The version literal is typed again in the MySQL partner's FinMy call. Changing
                // one without the other leaves the pair passing different versions.
                sql = sql + ClassC.FinSql("6-10122024");
                Guardar = ClassC.GuardarSpNube(sql);
                if (Guardar == true)
                {
                    Guardar = ClassC.LlamarSpNube("upsql");
                }
            }

            return Guardar;
        }

        /// <summary>
        /// This is the MySQL half of 6-10122024. Its body is empty between InicioMy and FinMy, the
        /// same as the SQL Server method.
        /// </summary>
        public bool GuardarMy6_10122024()
        {
            string sql;

            sql = ClassC.InicioMy("upmy");
            sql = sql + ClassC.FinMy("6-10122024");

            bool Guardar;
            Guardar = ClassC.GuardarSpNubeMy(sql);
            // The call is tried only after a successful save. Otherwise the false from
            // GuardarSpNubeMy is returned unchanged.
            if (Guardar == true) { Guardar = ClassC.LlamarSpNubeMy("upmy"); }

            return Guardar;
        }

        //6-11122024

        public bool GuardarSql6_11122024()
        {
            string sql = string.Empty;

            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar == true)
            {
                // The step builds two tables, a header table and a detail table. The detail table
                // gets its own index on aehd_idhistorial. Neither table declares a primary key, a
                // foreign key or NOT NULL, so duplicate ids and NULLs are accepted.
                sql = ClassC.InicioSql("upsql");
                // The history tables are dropped and recreated, so rerunning this step deletes the
                // recorded count history. T-SQL does not need a semicolon here; the newline keeps
                // the statements apart.
                sql = sql + "DROP TABLE IF EXISTS almacenesexistenciashistorial " + Environment.NewLine;
                sql = sql + "CREATE TABLE almacenesexistenciashistorial ";
                sql = sql + "( ";
                // aeh_id is a plain INT with no IDENTITY, so the database does not generate ids.
                // Whatever inserts rows must supply the value, or the row gets NULL.
                sql = sql + "    aeh_id INT, ";
                sql = sql + "    aeh_idsucursal INT, ";
                sql = sql + "    aeh_idalmacen INT, ";
                // aeh_fecha and aeh_fechafin are DATETIME. On SQL Server this type rounds times to
                // increments of about 3 milliseconds.
                sql = sql + "    aeh_fecha DATETIME, ";
                // On SQL Server, TINYINT holds 0 to 255. The MySQL twin declares a signed TINYINT,
                // which holds -128 to 127, so the two ranges differ above 127.
                sql = sql + "    aeh_fin TINYINT, ";
                sql = sql + "    aeh_fechafin DATETIME, ";
                sql = sql + "    aeh_comentarios NVARCHAR(300) ";
                sql = sql + "); " + Environment.NewLine;
                // Index names repeat the column names. SQL Server index names only need to be
                // unique per table, so this does not clash.
                sql = sql + "CREATE NONCLUSTERED INDEX aeh_id ON almacenesexistenciashistorial(aeh_id); " + Environment.NewLine;
                sql = sql + "CREATE NONCLUSTERED INDEX aeh_fecha ON almacenesexistenciashistorial(aeh_fecha); " + Environment.NewLine;
                sql = sql + "DROP TABLE IF EXISTS almacenesexistenciashistorialdet " + Environment.NewLine;
                sql = sql + "CREATE TABLE almacenesexistenciashistorialdet ";
                sql = sql + "( ";
                sql = sql + "    aehd_idhistorial INT, ";
                sql = sql + "    aehd_idarticulo INT, ";
                sql = sql + "    aehd_idcla1 INT, ";
                sql = sql + "    aehd_idcla2 INT, ";
                sql = sql + "    aehd_idsucursal INT, ";
                sql = sql + "    aehd_idalmacen INT, ";
                // DECIMAL(13,3) holds up to 10 integer digits with 3 decimals, for example
                // 9999999999.999. The cost columns, at DECIMAL(16,6), also keep 10 integer digits
                // but carry 6 decimals.
                sql = sql + "    aehd_existencia DECIMAL(13,3), ";
                sql = sql + "    aehd_existencia2 DECIMAL(13,3), ";
                sql = sql + "    aehd_existenciafinal DECIMAL(13,3), ";
                sql = sql + "    aehd_existencia2final DECIMAL(13,3), ";
                sql = sql + "    aehd_existenciadifpos DECIMAL(13,3), ";
                sql = sql + "    aehd_existenciadifneg DECIMAL(13,3), ";
                sql = sql + "    aehd_existencia2difpos DECIMAL(13,3), ";
                sql = sql + "    aehd_existencia2difneg DECIMAL(13,3), ";
                // The cost columns use scale 6 where the quantity columns use scale 3. A cost such
                // as 1234.567891 therefore keeps all six decimals, while a quantity such as
                // 12.3456 is stored with three.
                sql = sql + "    aehd_existenciadifposcosto DECIMAL(16,6), ";
                sql = sql + "    aehd_existenciadifnegcosto DECIMAL(16,6), ";
                sql = sql + "    aehd_existencia2difposcosto DECIMAL(16,6), ";
                sql = sql + "    aehd_existencia2difnegcosto DECIMAL(16,6), ";
                sql = sql + "    aehd_costom1 DECIMAL(16,6) ";
                sql = sql + "); " + Environment.NewLine;
                // Only aehd_idhistorial is indexed on the detail table. A lookup by any other
                // detail column reads through the table.
                sql = sql + "CREATE NONCLUSTERED INDEX aehd_idhistorial ON almacenesexistenciashistorialdet(aehd_idhistorial); " + Environment.NewLine;
                // FinSql is appended last, so the footer comes after every DROP, CREATE and index
                // statement in the body.
                sql = sql + ClassC.FinSql("6-11122024");
                Guardar = ClassC.GuardarSpNube(sql);
                if (Guardar == true)
                {
                    Guardar = ClassC.LlamarSpNube("upsql");
                }
            }

            return Guardar;

        }

        /// <summary>
        /// This builds the same two history tables for MySQL. Each DROP here ends with a semicolon,
        /// unlike the SQL Server text, because statements inside a MySQL procedure body must be
        /// separated by semicolons.
        /// </summary>
        public bool GuardarMy6_11122024()
        {
            string sql;

            sql = ClassC.InicioMy("upmy");
            // The MySQL version declares its indexes inline with KEY, where SQL Server uses
            // separate CREATE INDEX statements. It uses VARCHAR under a utf8 table charset in
            // place of NVARCHAR.
            sql = sql + "DROP TABLE IF EXISTS almacenesexistenciashistorial; " + Environment.NewLine;
            sql = sql + "CREATE TABLE almacenesexistenciashistorial ";
            sql = sql + "( ";
            sql = sql + "    aeh_id INT, ";
            sql = sql + "    aeh_idsucursal INT, ";
            sql = sql + "    aeh_idalmacen INT, ";
            sql = sql + "    aeh_fecha DATETIME, ";
            sql = sql + "    aeh_fin TINYINT, ";
            sql = sql + "    aeh_fechafin DATETIME, ";
            sql = sql + "    aeh_comentarios VARCHAR(300), ";
            sql = sql + "    KEY aeh_id(aeh_id), ";
            sql = sql + "    KEY aeh_fecha(aeh_fecha) ";
            // InnoDB is the storage engine. MySQL's utf8 charset stores at most three bytes per
            // character, so characters that need four bytes in UTF-8 do not fit in
            // aeh_comentarios.
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            sql = sql + "DROP TABLE IF EXISTS almacenesexistenciashistorialdet; " + Environment.NewLine;
            sql = sql + "CREATE TABLE almacenesexistenciashistorialdet ";
            sql = sql + "( ";
            sql = sql + "    aehd_idhistorial INT, ";
            sql = sql + "    aehd_idarticulo INT, ";
            sql = sql + "    aehd_idcla1 INT, ";
            sql = sql + "    aehd_idcla2 INT, ";
            sql = sql + "    aehd_idsucursal INT, ";
            sql = sql + "    aehd_idalmacen INT, ";
            // These DECIMAL precisions match the SQL Server detail table exactly. A precision
            // change in one method has to be repeated in the other to keep the pair making the
            // same change.
            sql = sql + "    aehd_existencia DECIMAL(13,3), ";
            sql = sql + "    aehd_existencia2 DECIMAL(13,3), ";
            sql = sql + "    aehd_existenciafinal DECIMAL(13,3), ";
            sql = sql + "    aehd_existencia2final DECIMAL(13,3), ";
            sql = sql + "    aehd_existenciadifpos DECIMAL(13,3), ";
            sql = sql + "    aehd_existenciadifneg DECIMAL(13,3), ";
            sql = sql + "    aehd_existencia2difpos DECIMAL(13,3), ";
            sql = sql + "    aehd_existencia2difneg DECIMAL(13,3), ";
            sql = sql + "    aehd_existenciadifposcosto DECIMAL(16,6), ";
            sql = sql + "    aehd_existenciadifnegcosto DECIMAL(16,6), ";
            sql = sql + "    aehd_existencia2difposcosto DECIMAL(16,6), ";
            sql = sql + "    aehd_existencia2difnegcosto DECIMAL(16,6), ";
            sql = sql + "    aehd_costom1 DECIMAL(16,6), ";
            // The KEY line comes last and has no trailing comma, because a comma before the
            // closing parenthesis is a syntax error in CREATE TABLE.
            sql = sql + "    KEY aehd_idhistorial(aehd_idhistorial) ";
            sql = sql + ") ENGINE = INNODB DEFAULT CHARSET = utf8; " + Environment.NewLine;
            sql = sql + ClassC.FinMy("6-11122024");

            bool Guardar;
            Guardar = ClassC.GuardarSpNubeMy(sql);
            if (Guardar == true) { Guardar = ClassC.LlamarSpNubeMy("upmy"); }

            return Guardar;
        }

        //7-01012025

        public bool GuardarSql7_01012025()
        {
            string sql = string.Empty;

            // If the drop fails, the method returns false before building anything. An upsql left
            // over from an earlier step is then not called here.
            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar == true)
            {
                sql = ClassC.InicioSql("upsql");
                // Only the row with ver_id = 1 is updated. If that row does not exist, the
                // statement changes nothing and no error is raised.
                sql = sql + "UPDATE versatile SET ver_apprestcomandero = '7-01012025' WHERE ver_id = 1;" + Environment.NewLine;
                // The version literal appears twice, once in the UPDATE and once in FinSql. Both
                // must change together when this method is copied for a new step.
                sql = sql + ClassC.FinSql("7-01012025");
                Guardar = ClassC.GuardarSpNube(sql);
                if (Guardar == true)
                {
                    Guardar = ClassC.LlamarSpNube("upsql");
                }
            }

            return Guardar;
        }

        /// <summary>
        /// This is the MySQL half of 7-01012025. The UPDATE text is the same as on SQL Server,
        /// since the statement is valid in both dialects.
        /// </summary>
        public bool GuardarMy7_01012025()
        {
            string sql;

            sql = ClassC.InicioMy("upmy");
            sql = sql + "UPDATE versatile SET ver_apprestcomandero = '7-01012025' WHERE ver_id = 1;" + Environment.NewLine;
            sql = sql + ClassC.FinMy("7-01012025");

            bool Guardar;
            Guardar = ClassC.GuardarSpNubeMy(sql);
            if (Guardar == true) { Guardar = ClassC.LlamarSpNubeMy("upmy"); }

            return Guardar;
        }

        //7-02012025

        public bool GuardarSql7_02012025()
        {
            string sql = string.Empty;

            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar == true)
            {
                // This step makes no schema change either. The header and footer alone make up the
                // procedure.
                sql = ClassC.InicioSql("upsql");
                sql = sql + ClassC.FinSql("7-02012025");
                Guardar = ClassC.GuardarSpNube(sql);
                if (Guardar == true)
                {
                    Guardar = ClassC.LlamarSpNube("upsql");
                }
            }

            return Guardar;
        }

        /// <summary>
        /// This is the MySQL half of 7-02012025. Like its SQL Server partner, it holds nothing
        /// between InicioMy and FinMy.
        /// </summary>
        public bool GuardarMy7_02012025()
        {
            string sql;

            sql = ClassC.InicioMy("upmy");
            sql = sql + ClassC.FinMy("7-02012025");

            bool Guardar;
            Guardar = ClassC.GuardarSpNubeMy(sql);
            if (Guardar == true) { Guardar = ClassC.LlamarSpNubeMy("upmy"); }

            return Guardar;
        }

        //7-03012025

        public bool GuardarSql7_03012025()
        {
            string sql = string.Empty;

            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar == true)
            {
                // The same seven changes are made first to cfdisfacturasdetalle and then to
                // cfdisnotasdecreditodetalle. Each ADD sits in its own IF NOT EXISTS block, so
                // when a run stopped partway, running again adds only the columns still missing.
                sql = ClassC.InicioSql("upsql");


                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                // TABLE_NAME and COLUMN_NAME are compared with =, so the match follows the
                // database's collation. Under a case-insensitive collation, a column spelled with
                // other capitals counts as already present.
                sql = sql + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_descuentoporciento' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // WITH VALUES fills existing rows with the default, not just rows inserted later.
                // Each IF NOT EXISTS check on INFORMATION_SCHEMA lets the block run again without
                // a duplicate-column error.
                sql = sql + "    ALTER TABLE cfdisfacturasdetalle ADD det_descuentoporciento NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_precioplano' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // The plano and descuento amounts are stored as NVARCHAR text, not as a numeric
                // type. The default '0' is therefore a string, and any arithmetic on these columns
                // needs a conversion first.
                sql = sql + "    ALTER TABLE cfdisfacturasdetalle ADD det_precioplano NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_importeplano' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE cfdisfacturasdetalle ADD det_importeplano NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_descuentounitario' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE cfdisfacturasdetalle ADD det_descuentounitario NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_descuentoimporte' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // On SQL Server, existing rows get '1' for det_descuentoimporte through this
                // default. The MySQL step sets the same column to '0'.
                sql = sql + "    ALTER TABLE cfdisfacturasdetalle ADD det_descuentoimporte NVARCHAR(15) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;
                // This renames the column by its old name inside the table-qualified brackets. Like
                // the ADD blocks, it runs only when the old column is present and the new one missing.
                sql = sql + "IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_descuentounitimporte') AND NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_descuentoimporteunitario') EXEC sp_RENAME '[cfdisfacturasdetalle].[det_descuentounitimporte]' , 'det_descuentoimporteunitario', 'COLUMN';" + Environment.NewLine;
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'cfdisfacturasdetalle' AND [COLUMN_NAME] = 'det_posicion' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // det_posicion is numeric, unlike the text columns above, so its default is the
                // bare number 1 with no quotes.
                sql = sql + "    ALTER TABLE cfdisfacturasdetalle ADD det_posicion INT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;
                // This sets det_posicion to 1 on every row each time the step runs, not only on
                // rows that just got the column.
                sql = sql + "UPDATE cfdisfacturasdetalle SET det_posicion = 1; " + Environment.NewLine;
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_descuentoporciento' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // The cfdisnotasdecreditodetalle blocks mirror the cfdisfacturasdetalle blocks one
                // for one, including the '1' default on det_descuentoimporte. A change to one
                // table's blocks needs the same change in the other's.
                sql = sql + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_descuentoporciento NVARCHAR(14) NULL DEFAULT '0' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_precioplano' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_precioplano NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_importeplano' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_importeplano NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_descuentounitario' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_descuentounitario NVARCHAR(15) NULL DEFAULT '0' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_descuentoimporte' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_descuentoimporte NVARCHAR(15) NULL DEFAULT '1' WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;
                // The rename needs both checks. With only the first check, a table that already
                // had both columns would send sp_RENAME to a target name that exists, and the
                // rename would fail.
                sql = sql + "IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_descuentounitimporte') AND NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_descuentoimporteunitario') EXEC sp_RENAME '[cfdisnotasdecreditodetalle].[det_descuentounitimporte]' , 'det_descuentoimporteunitario', 'COLUMN';" + Environment.NewLine;
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'cfdisnotasdecreditodetalle' AND [COLUMN_NAME] = 'det_posicion' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE cfdisnotasdecreditodetalle ADD det_posicion INT NULL DEFAULT 1 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;
                // This sets det_posicion to 1 on every credit-note line each run, as the invoice
                // table does above.
                sql = sql + "UPDATE cfdisnotasdecreditodetalle SET det_posicion = 1; " + Environment.NewLine;

                // The footer follows the last UPDATE on cfdisnotasdecreditodetalle, so both
                // tables' changes run inside the single upsql call.
                sql = sql + ClassC.FinSql("7-03012025");
                Guardar = ClassC.GuardarSpNube(sql);
                if (Guardar == true)
                {
                    Guardar = ClassC.LlamarSpNube("upsql");
                }
            }

            return Guardar;
        }

        /// <summary>
        /// This is the MySQL counterpart of 7-03012025. It uses ADD COLUMN IF NOT EXISTS and CHANGE
        /// COLUMN IF EXISTS where SQL Server checks INFORMATION_SCHEMA, and uses AFTER clauses to
        /// set where each new column sits.
        /// </summary>
        public bool GuardarMy7_03012025()
        {
            string sql;

            sql = ClassC.InicioMy("upmy");


            // AFTER needs det_margen, det_descuento and det_idtemp to exist already. The
            // statements must also stay in this order, because det_precioplano is placed after
            // det_descuentoporciento, and so on down the chain.
            sql = sql + "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_descuentoporciento VARCHAR(14) AFTER det_margen; " + Environment.NewLine;
            sql = sql + "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_precioplano VARCHAR(15) AFTER det_descuentoporciento; " + Environment.NewLine;
            sql = sql + "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_importeplano VARCHAR(15) AFTER det_precioplano; " + Environment.NewLine;
            // det_descuentounitario is placed after det_descuento, not after det_importeplano. The
            // five new text columns therefore end up in two separate spots in the table.
            sql = sql + "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_descuentounitario VARCHAR(15) AFTER det_descuento; " + Environment.NewLine;
            sql = sql + "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_descuentoimporte VARCHAR(15) AFTER det_descuentounitario; " + Environment.NewLine;
            // This overwrites the five columns with '0' on every row each time the step runs,
            // including rows that already held values.
            sql = sql + "UPDATE cfdisfacturasdetalle SET " + Environment.NewLine;
            sql = sql + "det_descuentoporciento = '0', " + Environment.NewLine;
            sql = sql + "det_precioplano = '0', " + Environment.NewLine;
            sql = sql + "det_importeplano = '0', " + Environment.NewLine;
            sql = sql + "det_descuentounitario = '0', " + Environment.NewLine;
            sql = sql + "det_descuentoimporte = '0'; " + Environment.NewLine;
            // CHANGE COLUMN IF EXISTS makes the rename a no-op when the old column is gone. It
            // must follow the ADD of det_descuentoimporte, because it is positioned AFTER that
            // column.
            sql = sql + "ALTER TABLE cfdisfacturasdetalle CHANGE COLUMN IF EXISTS det_descuentounitimporte det_descuentoimporteunitario VARCHAR(15) AFTER det_descuentoimporte;" + Environment.NewLine;
            // det_posicion is INT with no default here, so it is NULL on existing rows until the
            // UPDATE below runs. On SQL Server the same rows are filled by DEFAULT 1 WITH VALUES.
            sql = sql + "ALTER TABLE cfdisfacturasdetalle ADD COLUMN IF NOT EXISTS det_posicion INT AFTER det_idtemp; " + Environment.NewLine;
            // This sets every invoice line's position to 1 on each run.
            sql = sql + "UPDATE cfdisfacturasdetalle SET det_posicion = 1; " + Environment.NewLine;
            sql = sql + "ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_descuentoporciento VARCHAR(14) AFTER det_margen; " + Environment.NewLine;
            sql = sql + "ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_precioplano VARCHAR(15) AFTER det_descuentoporciento; " + Environment.NewLine;
            sql = sql + "ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_importeplano VARCHAR(15) AFTER det_precioplano; " + Environment.NewLine;
            sql = sql + "ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_descuentounitario VARCHAR(15) AFTER det_descuento; " + Environment.NewLine;
            sql = sql + "ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_descuentoimporte VARCHAR(15) AFTER det_descuentounitario; " + Environment.NewLine;
            // None of the new MySQL columns has a DEFAULT. Only the rows present when this UPDATE
            // runs get '0', and rows inserted later get NULL unless the insert supplies a value.
            sql = sql + "UPDATE cfdisnotasdecreditodetalle SET " + Environment.NewLine;
            sql = sql + "det_descuentoporciento = '0', " + Environment.NewLine;
            sql = sql + "det_precioplano = '0', " + Environment.NewLine;
            sql = sql + "det_importeplano = '0', " + Environment.NewLine;
            sql = sql + "det_descuentounitario = '0', " + Environment.NewLine;
            sql = sql + "det_descuentoimporte = '0'; " + Environment.NewLine;
            // Same rename and placement rule as for invoices. It must come after
            // det_descuentoimporte exists on this table.
            sql = sql + "ALTER TABLE cfdisnotasdecreditodetalle CHANGE COLUMN IF EXISTS det_descuentounitimporte det_descuentoimporteunitario VARCHAR(15) AFTER det_descuentoimporte;" + Environment.NewLine;
            sql = sql + "ALTER TABLE cfdisnotasdecreditodetalle ADD COLUMN IF NOT EXISTS det_posicion INT AFTER det_idtemp; " + Environment.NewLine;
            sql = sql + "UPDATE cfdisnotasdecreditodetalle SET det_posicion = 1; " + Environment.NewLine;


            // FinMy gets the same version literal as FinSql in GuardarSql7_03012025. The two must
            // match for the pair to stay aligned.
            sql = sql + ClassC.FinMy("7-03012025");

            bool Guardar;
            Guardar = ClassC.GuardarSpNubeMy(sql);
            if (Guardar == true) { Guardar = ClassC.LlamarSpNubeMy("upmy"); }

            return Guardar;
        }

        //7-04012025

        public bool GuardarSql7_04012025()
        {
            string sql = string.Empty;

            bool Guardar = ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (Guardar == true)
            {
                // The step adds an idcla3 column to articulos and articulostouch, and two TINYINT
                // columns to articulosclasificacion1. It then rebuilds articulosclasificacion3 and
                // ambientetiempoaire, and seeds ambientetiempoaire from sucursales.
                sql = ClassC.InicioSql("upsql");


                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'articulos' AND [COLUMN_NAME] = 'art_idcla3' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // WITH VALUES writes the default 0 into existing rows as well. Without it, those
                // rows would be left NULL even though the column has a default.
                sql = sql + "    ALTER TABLE articulos ADD art_idcla3 INT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'articulostouch' AND [COLUMN_NAME] = 'artt_idcla3' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // artt_idcla3 gets the same INT type and 0 default as art_idcla3. Every existing
                // row of both tables therefore reads 0 after the step.
                sql = sql + "    ALTER TABLE articulostouch ADD artt_idcla3 INT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;

                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'articulosclasificacion1' AND [COLUMN_NAME] = 'c1_desistema' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                // c1_desistema and c1_desistematipo are TINYINT columns whose default of 0 is
                // written into every existing row of articulosclasificacion1.
                sql = sql + "    ALTER TABLE articulosclasificacion1 ADD c1_desistema TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;
                sql = sql + "IF NOT EXISTS ";
                sql = sql + "( ";
                sql = sql + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                sql = sql + "    WHERE [TABLE_NAME] = 'articulosclasificacion1' AND [COLUMN_NAME] = 'c1_desistematipo' ";
                sql = sql + ") ";
                sql = sql + "BEGIN ";
                sql = sql + "    ALTER TABLE articulosclasificacion1 ADD c1_desistematipo TINYINT NULL DEFAULT 0 WITH VALUES; ";
                sql = sql + "END " + Environment.NewLine;
                
                // The table is dropped and recreated, so rerunning this step empties the third
                // classification. The columns on articulos and articulostouch above are only added
                // when missing, so existing artt_idcla3 and art_idcla3 values survive.
                sql = sql + "DROP TABLE IF EXISTS articulosclasificacion3; " + Environment.NewLine;
                sql = sql + "CREATE TABLE articulosclasificacion3 ";
                sql = sql + "( ";
                // c3_consecutivo is BIGINT and indexed, but it has no IDENTITY and no uniqueness.
                // Rows inserted without a value for it get NULL.
                sql = sql + "    c3_consecutivo BIGINT, ";
                sql = sql + "    c3_id INT, ";
                sql = sql + "    c3_nombre NVARCHAR(300), ";
                sql = sql + "    c3_nombrecorto NVARCHAR(300), ";
                sql = sql + "    c3_a INT, ";
                sql = sql + "    c3_r INT, ";
                sql = sql + "    c3_g INT, ";
                sql = sql + "    c3_b INT, ";
                sql = sql + "    c3_bold TINYINT, ";
                sql = sql + "    c3_white TINYINT, ";
                sql = sql + "    c3_vernombre INT, ";
                // VARBINARY(MAX) holds up to about 2 GB of binary data per row, so c3_imagen can
                // store a whole image file.
                sql = sql + "    c3_imagen VARBINARY(MAX), ";
                sql = sql + "    c3_imagenstretch TINYINT, ";
                sql = sql + "    c3_posicion INT, ";
                sql = sql + "    c3_idcla2 INT, ";
                sql = sql + "    c3_activoenventa TINYINT, ";
                sql = sql + "    c3_status TINYINT ";
                sql = sql + "); " + Environment.NewLine;
                sql = sql + "CREATE NONCLUSTERED INDEX c3_consecutivo ON articulosclasificacion3(c3_consecutivo); " + Environment.NewLine;

                // The table is dropped and recreated on every run, and then one row per branch is
                // inserted. Rerunning this step replaces any saved airtime settings with the
                // defaults below.
                sql = sql + "DROP TABLE IF EXISTS ambientetiempoaire; " + Environment.NewLine;
                sql = sql + "CREATE TABLE ambientetiempoaire ";
                sql = sql + "( ";
                sql = sql + "    amb_consecutivo BIGINT, ";
                sql = sql + "    amb_idsucursal INT, ";
                sql = sql + "    amb_tiempoaire TINYINT, ";
                sql = sql + "    amb_tiempoaireempresa TINYINT, ";
                // The NVARCHAR(MAX) columns have no fixed length limit. SQL Server does not accept
                // such columns as index key columns, which is why the two indexes below are on the
                // numeric columns.
                sql = sql + "    amb_key NVARCHAR(MAX), ";
                sql = sql + "    amb_nip NVARCHAR(MAX), ";
                sql = sql + "    amb_distribuidor TINYINT, ";
                sql = sql + "    amb_distribuidorkey NVARCHAR(MAX), ";
                sql = sql + "    amb_distribuidornip NVARCHAR(MAX) ";
                sql = sql + "); " + Environment.NewLine;
                sql = sql + "CREATE NONCLUSTERED INDEX amb_consecutivo ON ambientetiempoaire(amb_consecutivo); " + Environment.NewLine;
                // Both indexes are created before any of the INSERT lines below. When the
                // procedure runs, rows are added to tables that are already indexed.
                sql = sql + "CREATE NONCLUSTERED INDEX amb_idsucursal ON ambientetiempoaire(amb_idsucursal); " + Environment.NewLine;

                string EscribirSql;
                // The branch list is read now, while the text is being built, not when the
                // procedure runs. A branch added after this point gets no ambientetiempoaire row
                // from this step.
                EscribirSql = "SELECT suc_id FROM sucursales ORDER BY suc_id ASC;";
                System.Data.DataTable LeerTabla;
                LeerTabla = ClassC.LeerTablaNube(EscribirSql);
                // LeerTablaNube runs after upsql has already been dropped. If it returns null, no
                // INSERT is added, and the procedure still creates ambientetiempoaire with no
                // rows.
                if ( LeerTabla != null)
                {
                    // With zero branch rows the loop is skipped as well, and the step leaves
                    // ambientetiempoaire empty.
                    if (LeerTabla.Rows.Count > 0 )
                    {
                        // One INSERT is appended for each row, in suc_id order from the ORDER BY.
                        // With three branches, the procedure gets three INSERT lines.
                        foreach (System.Data.DataRow rrow in LeerTabla.Rows)
                        {
                            // Every row gets amb_consecutivo 0, so that column does not tell rows
                            // apart. The index on amb_idsucursal is what finds a branch's row.
                            int amb_consecutivo = 0;
                            // This throws if suc_id is DBNull. The exception leaves the method
                            // before the procedure is saved, so nothing from this step runs.
                            int amb_idsucursal = System.Convert.ToInt32(rrow["suc_id"]);
                            int amb_tiempoaire = 0;
                            // Each branch starts with tiempoaire off, tiempoaireempresa on and
                            // distribuidor off, with empty key and nip strings.
                            int amb_tiempoaireempresa = 1;
                            string amb_key = string.Empty;
                            string amb_nip = string.Empty;
                            int amb_distribuidor = 0;
                            string amb_distribuidorkey = string.Empty;
                            string amb_distribuidornip = string.Empty;
                            string EscribirSql2;
                            // EscribirSql2 is rebuilt from empty on each pass, so no text from one
                            // branch carries into the next. Only sql accumulates.
                            EscribirSql2 = string.Empty;
                            EscribirSql2 = EscribirSql2 + "INSERT INTO ambientetiempoaire ";
                            EscribirSql2 = EscribirSql2 + "(";
                            EscribirSql2 = EscribirSql2 + "    amb_consecutivo, ";
                            EscribirSql2 = EscribirSql2 + "    amb_idsucursal, ";
                            EscribirSql2 = EscribirSql2 + "    amb_tiempoaire, ";
                            EscribirSql2 = EscribirSql2 + "    amb_tiempoaireempresa, ";
                            EscribirSql2 = EscribirSql2 + "    amb_key, ";
                            EscribirSql2 = EscribirSql2 + "    amb_nip, ";
                            EscribirSql2 = EscribirSql2 + "    amb_distribuidor, ";
                            EscribirSql2 = EscribirSql2 + "    amb_distribuidorkey, ";
                            EscribirSql2 = EscribirSql2 + "    amb_distribuidornip ";
                            EscribirSql2 = EscribirSql2 + ") ";
                            EscribirSql2 = EscribirSql2 + "VALUES ";
                            EscribirSql2 = EscribirSql2 + "(";
                            // Placeholders {0} to {8} follow the column list above by position.
                            // Reordering the columns means reordering the placeholders and the
                            // string.Format arguments as well.
                            EscribirSql2 = EscribirSql2 + "{0}, ";
                            EscribirSql2 = EscribirSql2 + "{1}, ";
                            EscribirSql2 = EscribirSql2 + "{2}, ";
                            EscribirSql2 = EscribirSql2 + "{3}, ";
                            // amb_key and amb_nip are empty, so '{4}' and '{5}' become '' and the
                            // row stores empty strings, not NULL.
                            EscribirSql2 = EscribirSql2 + "'{4}', ";
                            EscribirSql2 = EscribirSql2 + "'{5}', ";
                            EscribirSql2 = EscribirSql2 + "{6}, ";
                            EscribirSql2 = EscribirSql2 + "'{7}', ";
                            EscribirSql2 = EscribirSql2 + "'{8}' ";
                            EscribirSql2 = EscribirSql2 + ");" + Environment.NewLine;
                            // Numeric placeholders go in unquoted and string placeholders inside
                            // single quotes. For branches 1 and 2 this yields two lines like "(0,
                            // 1, 0, 1, '', '', 0, '', '');" and "(0, 2, 0, 1, '', '', 0, '',
                            // '');".
                            EscribirSql2 = string.Format(   EscribirSql2, 
                                                            amb_consecutivo, 
                                                            amb_idsucursal, 
                                                            amb_tiempoaire, 
                                                            amb_tiempoaireempresa, 
                                                            amb_key, 
                                                            amb_nip, 
                                                            amb_distribuidor, 
                                                            amb_distribuidorkey, 
                                                            amb_distribuidornip);
                            // sql grows by one INSERT line for each branch. The footer is added
                            // only after the loop ends.
                            sql += EscribirSql2;
                        }
                    }
                }

                // FinSql comes after the loop, so every INSERT sits inside the procedure body and
                // runs when upsql is called.
                sql = sql + ClassC.FinSql("7-04012025");
                Guardar = ClassC.GuardarSpNube(sql);
                if (Guardar == true)
                {
                    Guardar = ClassC.LlamarSpNube("upsql");
                }
            }

            return Guardar;
        }

    }
}
