/*
 * Applies database schema upgrade steps, one public method per step, each returning true only when
 * every stage it attempts succeeds. Each method runs the same cycle through ClassC: drop any upsql
 * procedure, start a new upsql text with InicioSql, append T-SQL that adds columns or rebuilds
 * tables, close it with FinSql and a version label, save it with GuardarSpLocal and run it with
 * LlamarSpLocal. Each stage runs only after the previous one returned true. Every step reuses the
 * name upsql, so steps must run one at a time; one step repeats the cycle through the Jalmenia
 * variants.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;
namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Adds amb_mostrarcomisiones to zzambientearticulos only when INFORMATION_SCHEMA.COLUMNS
        /// has no column of that name, so running the step a second time leaves the table as it is
        /// and still returns true if every ClassC call succeeds.
        /// </summary>
        public Boolean GuardarSql6_26082024v7()
        {
            string Sql = string.Empty;
            // The whole drop statement goes to BorrarSpLocal; DROP PROCEDURE IF EXISTS, available
            // from SQL Server 2016, succeeds whether or not upsql exists, so a first run and a
            // repeated run take the same path. If it returns false, no SQL is built and false is
            // returned.
            Boolean Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok)
            {
                // InicioSql gives the opening text of the upsql procedure; everything appended
                // from here up to FinSql becomes that procedure's body.
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_mostrarcomisiones' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // WITH VALUES makes rows already in the table receive the default 0 instead of
                // NULL when the nullable column is added; later inserts that omit the column also
                // get 0.
                Sql += "    ALTER TABLE zzambientearticulos ADD amb_mostrarcomisiones TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END "+Environment.NewLine;

                // FinSql closes the body and takes this step's version label; every method passes
                // its own label.
                Sql += ClassC.FinSql("6-26082024v7");
                // The text is only stored here; no schema change happens until LlamarSpLocal runs
                // the stored procedure.
                Ok = ClassC.GuardarSpLocal(Sql);

                if (Ok)
                {
                    // The result of running upsql becomes the return value, so the step reports
                    // success only when drop, save and call all returned true.
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            // A false result may come from any of the three ClassC calls; the caller can't tell
            // which one stopped the step.
            return Ok;
        }
        /// <summary>
        /// Same cycle as the previous step, adding amb_mostrarfactores to zzambientearticulos with
        /// 0 filled into existing rows.
        /// </summary>
        public Boolean GuardarSql6_26082024v8()
        {
            string Sql = string.Empty;
            Boolean Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok)
            {
                // A fresh procedure text replaces the empty string; nothing from an earlier step
                // carries over.
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_mostrarfactores' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE zzambientearticulos ADD amb_mostrarfactores TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;

                Sql += ClassC.FinSql("6-26082024v8");
                Ok = ClassC.GuardarSpLocal(Sql);

                if (Ok)
                {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Same cycle again, this time for amb_mostrardiversos on zzambientearticulos, also guarded
        /// so a repeated run adds nothing.
        /// </summary>
        public Boolean GuardarSql6_26082024v9()
        {
            string Sql = string.Empty;
            Boolean Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambientearticulos' AND [COLUMN_NAME] = 'amb_mostrardiversos' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE zzambientearticulos ADD amb_mostrardiversos TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;

                Sql += ClassC.FinSql("6-26082024v9");
                Ok = ClassC.GuardarSpLocal(Sql);

                if (Ok)
                {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Unlike the column steps, this one rebuilds dbconexionesrest on every run: the IF EXISTS
        /// block drops it and CREATE TABLE makes it again with nine columns, so any rows the table
        /// held are gone after each run.
        /// </summary>
        public Boolean GuardarSql6_28082024()
        {
            string Sql = string.Empty;
            Boolean Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF EXISTS ";
                Sql += "( ";
                // SELECT TOP 1 1 only tests whether a row exists; EXISTS answers the same as with
                // the SELECT * used in other steps.
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'dbconexionesrest' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    DROP TABLE dbconexionesrest; ";
                Sql += "END " + Environment.NewLine;

                // CREATE TABLE follows the conditional drop without its own guard, so it relies on
                // the drop having removed any earlier table of that name.
                Sql += "CREATE TABLE dbconexionesrest ";
                Sql += "( ";
                Sql += "    con_id INT, ";
                Sql += "    con_nombre NVARCHAR(300), ";
                Sql += "    con_db NVARCHAR(50), ";
                Sql += "    con_server NVARCHAR(50), ";
                Sql += "    con_port NVARCHAR(50), ";
                Sql += "    con_user NVARCHAR(50), ";
                Sql += "    con_pass NVARCHAR(50), ";
                Sql += "    con_nombremotor NVARCHAR(50), ";
                Sql += "    con_prioridad INT ";
                Sql += "); ";

                // The index is nonclustered and not unique, so con_id values may repeat. The name
                // con_id is reused for an index on consecutivos, which SQL Server allows because
                // index names need only be unique within a table.
                Sql += "CREATE NONCLUSTERED INDEX con_id ON dbconexionesrest(con_id); " + Environment.NewLine;

                Sql += ClassC.FinSql("6-28082024");
                Ok = ClassC.GuardarSpLocal(Sql);

                if (Ok)
                {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// This step has two stages. The first records the version through the local procedure
        /// functions. The second uses the Jalmenia variants to rebuild the versatile table. The second
        /// stage runs only if the first stage succeeded.
        /// </summary>
        public Boolean GuardarSql6_27092024()
        {
            string Sql = string.Empty;
            Boolean Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok)
            {
                Sql = ClassC.InicioSql("upsql");

                // Nothing is appended between InicioSql and FinSql, so this first procedure does
                // only what those two helpers emit.
                Sql += ClassC.FinSql("6-27092024");
                Ok = ClassC.GuardarSpLocal(Sql);

                if (Ok)
                {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }

                if (Ok)
                {
                    // The Jalmenia variants are separate from the local ones, so upsql is dropped
                    // again in that context before it is rebuilt.
                    Ok = ClassC.BorrarSpJalmeniaLocal("DROP PROCEDURE IF EXISTS upsql;");
                    if (Ok)
                    {
                        // Sql is reassigned rather than appended, so the Jalmenia body starts
                        // fresh and holds none of the first stage's text.
                        Sql = ClassC.InicioSql("upsql");

                        Sql += "IF EXISTS ";
                        Sql += "( ";
                        Sql += "    SELECT TOP 1 1 ";
                        Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                        Sql += "    WHERE[TABLE_NAME] = 'versatile' ";
                        Sql += ") ";
                        Sql += "BEGIN ";
                        Sql += "    DROP TABLE versatile; ";
                        Sql += "END " + Environment.NewLine;

                        // versatile gets an id and five NVARCHAR(20) columns, so each stored label
                        // is limited to 20 characters.
                        Sql += "CREATE TABLE versatile ";
                        Sql += "( ";
                        Sql += "    ver_id INT, ";
                        Sql += "    ver_db NVARCHAR(20), ";
                        Sql += "    ver_appinventario NVARCHAR(20), ";
                        Sql += "    ver_apprestcomandero NVARCHAR(20), ";
                        Sql += "    ver_appvendedores NVARCHAR(20), ";
                        Sql += "    ver_appestetica NVARCHAR(20) ";
                        Sql += "); " + Environment.NewLine;

                        // Like the other rebuilt tables, the index is nonclustered and not unique.
                        Sql += "CREATE NONCLUSTERED INDEX ver_id ON versatile(ver_id); " + Environment.NewLine;

                        // Exactly one row with ver_id 1 is inserted; since the table was just
                        // dropped and recreated, repeated runs still leave a single row.
                        Sql += "INSERT INTO versatile ";
                        Sql += "(";
                        Sql += "ver_id, ";
                        Sql += "ver_db, ";
                        Sql += "ver_appinventario, ";
                        Sql += "ver_apprestcomandero, ";
                        Sql += "ver_appvendedores, ";
                        Sql += "ver_appestetica ";
                        Sql += ") VALUES(";
                        Sql += "1, ";
                        Sql += "N'6-26092024', ";
                        Sql += "N'5-23112023', ";
                        Sql += "N'5-23112023', ";
                        Sql += "N'5-23112023', ";
                        Sql += "N'5-23112023' ";
                        Sql += "); " + Environment.NewLine;
                        // The Jalmenia body is closed with FinSql like the local ones, but it is
                        // saved and run through the Jalmenia variants of ClassC.
                        Sql += ClassC.FinSql("");
                        Ok = ClassC.GuardarSpJalmeniaLocal(Sql);

                        if (Ok)
                        {
                            Ok = ClassC.LlamarSpJalmeniaLocal("upsql");
                        }
                    }
                }
            }
            // True only when both stages finished; a false can come from either stage, and the
            // first stage's procedure has already run when the second one fails.
            return Ok;
        }
        /// <summary>
        /// Adds tic_cuentatemporal to tickets when missing, then rebuilds consecutivos and seeds it
        /// with a single row.
        /// </summary>
        public Boolean GuardarSql6_28102024()
        {
            string Sql = string.Empty;
            Boolean Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'tickets' AND [COLUMN_NAME] = 'tic_cuentatemporal' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // Existing tickets get 0 through WITH VALUES, so no row has NULL in the new column
                // at the moment it is added.
                Sql += "    ALTER TABLE tickets ADD tic_cuentatemporal INT NULL DEFAULT 0 WITH VALUES; ";
                // No newline follows END here; the statements are still separated by spaces, which
                // T-SQL accepts.
                Sql += "END ";
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.TABLES ";
                Sql += "    WHERE[TABLE_NAME] = 'consecutivos' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "DROP TABLE consecutivos; ";
                Sql += "END ";
                // CREATE TABLE runs on every call, relying on the block before it to have dropped
                // any previous consecutivos.
                Sql += "CREATE TABLE consecutivos ";
                Sql += "( ";
                Sql += "    con_id INT, ";
                Sql += "    con_cuentatemporal INT ";
                Sql += "); ";
                Sql += "CREATE NONCLUSTERED INDEX con_id ON consecutivos(con_id); ";
                // Each run drops consecutivos and inserts (1, 1), so con_cuentatemporal is reset
                // to 1 whenever this step runs, whatever value it had reached before.
                Sql += "INSERT INTO consecutivos(con_id, con_cuentatemporal) VALUES (1, 1); ";

                Sql += ClassC.FinSql("6-28102024");
                Ok = ClassC.GuardarSpLocal(Sql);

                if (Ok)
                {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Empty body: the step drops, rebuilds and runs upsql with only what InicioSql and FinSql
        /// produce, under its own label.
        /// </summary>
        public Boolean GuardarSql6_01112024()
        {
            string Sql = string.Empty;
            Boolean Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += ClassC.FinSql("6-01112024");
                Ok = ClassC.GuardarSpLocal(Sql);

                if (Ok)
                {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Drops four tables, including the zz-prefixed ones, then recreates almacenesajustes,
        /// almacenesajustesdetalle and almacenesajustesdetalletemp empty, so all their rows are
        /// lost on each run.
        /// </summary>
        public Boolean GuardarSql6_09112024()
        {
            string Sql = string.Empty;
            Boolean Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok)
            {
                Sql = ClassC.InicioSql("upsql");

                // DROP TABLE IF EXISTS also needs SQL Server 2016 or later. The zz-prefixed tables
                // and almacenesajustesdetallespeculum are removed here and not created again by
                // this step.
                Sql += "DROP TABLE IF EXISTS zzalmacenesajustes; " + Environment.NewLine;

                Sql += "DROP TABLE IF EXISTS zzalmacenesajustesdetalle; " + Environment.NewLine;

                Sql += "DROP TABLE IF EXISTS almacenesajustesdetallespeculum; " + Environment.NewLine;

                Sql += "DROP TABLE IF EXISTS almacenesajustes; " + Environment.NewLine;

                Sql += "CREATE TABLE almacenesajustes ";
                Sql += "( ";
                Sql += "    almaju_id INT, ";
                Sql += "    almaju_idproveedor INT, ";
                Sql += "    almaju_idsucursal INT, ";
                Sql += "    almaju_idterminal INT, ";
                Sql += "    almaju_idalmacen INT, ";
                Sql += "    almaju_idempleado INT, ";
                Sql += "    almaju_fecha DATETIME, ";
                Sql += "    almaju_tipoajuste NVARCHAR(30), ";
                Sql += "    almaju_serie NVARCHAR(50), ";
                Sql += "    almaju_folio NVARCHAR(50), ";
                Sql += "    almaju_idmoneda INT, ";
                Sql += "    almaju_fechadoc DATETIME, ";
                Sql += "    almaju_comentarios NVARCHAR(MAX), ";
                Sql += "    almaju_enviado TINYINT ";
                Sql += "); " + Environment.NewLine;

                // Only a nonclustered, non-unique index on almaju_id is created; no key or
                // constraint is declared on the table.
                Sql += "CREATE NONCLUSTERED INDEX almaju_id ON almacenesajustes(almaju_id); " + Environment.NewLine;

                // almacenesajustesdetalle is not in the first group of drops, so it is dropped
                // here, right before it is recreated.
                Sql += "DROP TABLE IF EXISTS almacenesajustesdetalle; " + Environment.NewLine;

                Sql += "CREATE TABLE almacenesajustesdetalle ";
                Sql += "( ";
                Sql += "    det_idajuste INT, ";
                Sql += "    det_idtemp INT, ";
                Sql += "    det_idarticulo INT, ";
                Sql += "    det_codigo NVARCHAR(100), ";
                Sql += "    det_codigoingresado NVARCHAR(100), ";
                // DECIMAL(13,3) holds up to 10 digits before the point and 3 after, for example
                // 1234567890.123; a value with a fourth decimal such as 2.5555 is rounded to 2.556
                // when stored.
                Sql += "    det_cantidad DECIMAL(13,3), ";
                Sql += "    det_cantidad2 DECIMAL(13,3), ";
                Sql += "    det_nuevacantidad DECIMAL(13,3), ";
                Sql += "    det_nuevacantidad2 DECIMAL(13,3), ";
                Sql += "    det_idumv INT, ";
                Sql += "    det_idumv2 INT ";
                Sql += "); " + Environment.NewLine;

                // As with the header table, the only index is nonclustered and non-unique, here on
                // det_idajuste.
                Sql += "CREATE NONCLUSTERED INDEX det_idajuste ON almacenesajustesdetalle(det_idajuste); " + Environment.NewLine;

                Sql += "DROP TABLE IF EXISTS almacenesajustesdetalletemp; " + Environment.NewLine;

                // The temp table has the same columns as almacenesajustesdetalle except
                // det_idajuste, and no index is created for it.
                Sql += "CREATE TABLE almacenesajustesdetalletemp ";
                Sql += "( ";
                Sql += "    det_idtemp INT, ";
                Sql += "    det_idarticulo INT, ";
                Sql += "    det_codigo NVARCHAR(100), ";
                Sql += "    det_codigoingresado NVARCHAR(100), ";
                Sql += "    det_cantidad DECIMAL(13,3), ";
                Sql += "    det_cantidad2 DECIMAL(13,3), ";
                Sql += "    det_nuevacantidad DECIMAL(13,3), ";
                Sql += "    det_nuevacantidad2 DECIMAL(13,3), ";
                Sql += "    det_idumv INT, ";
                Sql += "    det_idumv2 INT ";
                Sql += "); " + Environment.NewLine;

                Sql += ClassC.FinSql("6-09112024");
                Ok = ClassC.GuardarSpLocal(Sql);

                if (Ok)
                {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Empty body again: only the helpers' text runs, recorded under this step's own label.
        /// </summary>
        public Boolean GuardarSql6_10112024()
        {
            string Sql = string.Empty;
            Boolean Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += ClassC.FinSql("6-10112024");
                Ok = ClassC.GuardarSpLocal(Sql);

                if (Ok)
                {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Adds fifteen settings columns to zzambienteventas, each behind its own IF NOT EXISTS
        /// guard, drops amb_guardarcuentasenserver when present, and sets three existing flags to
        /// 1.
        /// </summary>
        public Boolean GuardarSql6_15112024()
        {
            string Sql = string.Empty;
            Boolean Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_imprimirreciboventa' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // Each new flag is a nullable TINYINT; WITH VALUES writes its default into every
                // existing row at the moment the column is added.
                Sql += "    ALTER TABLE zzambienteventas ADD amb_imprimirreciboventa TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarlistpaqteclamas' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE zzambienteventas ADD amb_mostrarlistpaqteclamas TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrartodasformaspago' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE zzambienteventas ADD amb_mostrartodasformaspago TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_ctehabilnum' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE zzambienteventas ADD amb_ctehabilnum TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_ctehabilnom' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE zzambienteventas ADD amb_ctehabilnom TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_inicioimgvencom' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // amb_inicioimgvencom differs from the other flags: existing rows get 3 rather
                // than 0 or 1.
                Sql += "    ALTER TABLE zzambienteventas ADD amb_inicioimgvencom TINYINT NULL DEFAULT 3 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarpagoexacto' ";
                Sql += ") ";
                Sql += "BEGIN ";
                // amb_mostrarpagoexacto and amb_mostrarformapago default to 1, so these two start
                // enabled on existing rows while the other new flags start at 0.
                Sql += "    ALTER TABLE zzambienteventas ADD amb_mostrarpagoexacto TINYINT NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarformapago' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE zzambienteventas ADD amb_mostrarformapago TINYINT NULL DEFAULT 1 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarcredito' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE zzambienteventas ADD amb_mostrarcredito TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarapartado' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE zzambienteventas ADD amb_mostrarapartado TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrardomicilio' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE zzambienteventas ADD amb_mostrardomicilio TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarsaldoafavor' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE zzambienteventas ADD amb_mostrarsaldoafavor TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarfacturar' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE zzambienteventas ADD amb_mostrarfacturar TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarretencion' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE zzambienteventas ADD amb_mostrarretencion TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;

                Sql += "IF NOT EXISTS ";
                Sql += "( ";
                Sql += "    SELECT TOP 1 1 ";
                Sql += "    FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_mostrarcreditopendiente' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE zzambienteventas ADD amb_mostrarcreditopendiente TINYINT NULL DEFAULT 0 WITH VALUES; ";
                Sql += "END " + Environment.NewLine;

                // Reverse guard: the column is dropped only when it exists, so a repeated run
                // skips this block.
                Sql += "IF EXISTS ";
                Sql += "( ";
                Sql += "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                Sql += "    WHERE [TABLE_NAME] = 'zzambienteventas' AND [COLUMN_NAME] = 'amb_guardarcuentasenserver' ";
                Sql += ") ";
                Sql += "BEGIN ";
                Sql += "    ALTER TABLE zzambienteventas DROP COLUMN amb_guardarcuentasenserver; ";
                Sql += "END " + Environment.NewLine;

                // These UPDATEs have no WHERE, so every row gets 1 on every run, replacing any
                // value set before. This step doesn't add the three columns, so they must already
                // exist in zzambienteventas.
                Sql += "UPDATE zzambienteventas SET amb_clonararticuloconteclamas = 1; " + Environment.NewLine;

                Sql += "UPDATE zzambienteventas SET amb_imprimirm1m2 = 1; " + Environment.NewLine;

                Sql += "UPDATE zzambienteventas SET amb_imprimircambiom1m2 = 1; " + Environment.NewLine;

                // FinSql is appended only after all guarded changes, so the label goes with the
                // whole set of changes in this body.
                Sql += ClassC.FinSql("6-15112024");
                Ok = ClassC.GuardarSpLocal(Sql);

                if (Ok)
                {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Empty body: running upsql does only what InicioSql and FinSql emit for this label.
        /// </summary>
        public Boolean GuardarSql6_26112024()
        {
            string Sql = string.Empty;
            Boolean Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += ClassC.FinSql("6-26112024");
                Ok = ClassC.GuardarSpLocal(Sql);

                if (Ok)
                {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Recreates cfdisglobaltraslados empty on each run, since the drop is unconditional
        /// whenever the table exists.
        /// </summary>
        public Boolean GuardarSql6_01122024()
        {
            string Sql = string.Empty;
            Boolean Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += "DROP TABLE IF EXISTS cfdisglobaltraslados; " + Environment.NewLine;

                Sql += "CREATE TABLE cfdisglobaltraslados ";
                Sql += "( ";
                Sql += "    tra_idlocal INT, ";
                Sql += "    tra_idsucursallocal INT, ";
                Sql += "    tra_idterminallocal INT, ";
                // DECIMAL(12,2) allows 10 digits before the point and 2 after, for example
                // 9999999999.99.
                Sql += "    tra_base DECIMAL(12,2), ";
                Sql += "    tra_importe DECIMAL(12,2), ";
                Sql += "    tra_descripcion NVARCHAR(30) ";
                Sql += "); " + Environment.NewLine;

                // The composite index covers the three id columns in the order listed, so lookups
                // that filter on tra_idlocal first can use it; the index takes the name of its
                // first column.
                Sql += "CREATE NONCLUSTERED INDEX tra_idlocal ON cfdisglobaltraslados(tra_idlocal,tra_idsucursallocal,tra_idterminallocal);" + Environment.NewLine;

                Sql += ClassC.FinSql("6-01122024");
                Ok = ClassC.GuardarSpLocal(Sql);

                if (Ok)
                {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
        /// <summary>
        /// Empty body like the other label-only steps; it still fails and returns false if
        /// dropping, saving or running upsql fails.
        /// </summary>
        public Boolean GuardarSql6_03122024()
        {
            string Sql = string.Empty;
            Boolean Ok = ClassC.BorrarSpLocal("DROP PROCEDURE IF EXISTS upsql;");
            if (Ok)
            {
                Sql = ClassC.InicioSql("upsql");

                Sql += ClassC.FinSql("6-03122024");
                Ok = ClassC.GuardarSpLocal(Sql);

                if (Ok)
                {
                    Ok = ClassC.LlamarSpLocal("upsql");
                }
            }
            return Ok;
        }
    }
}
