/*
 * Builds and applies one-off schema updates to the cloud database, each written twice: the
 * GuardarSql methods produce SQL Server T-SQL (INFORMATION_SCHEMA guards, WITH VALUES defaults,
 * NONCLUSTERED indexes) and the GuardarMy methods produce MySQL-style DDL (ADD COLUMN IF NOT
 * EXISTS with AFTER, ENGINE=INNODB). Each method wraps its statements between ClassC's opening and
 * closing helpers, saves the text as a procedure named upsql or upmy, and then calls that
 * procedure. Each step's bool result decides whether the next step runs, so a method returns false
 * at the first step that fails. The SQL Server methods first drop upsql, while the MySQL methods
 * go straight to saving upmy. Several MySQL AFTER clauses name columns that an earlier update
 * adds, so those scripts only succeed when the updates run in the order declared here.
 */
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace ZalviVan
{
    public partial class claseActualizarNube
    {





        #region Actualizacion 7 2025-27-03

        /// <summary>
        /// Changes on SQL Server: adds the credit-note type column, a det_idcortez column on global
        /// detail rows and three payment/invoiced columns on tickets3dev, re-indexes
        /// cfdisglobaldetalle and rebuilds cfdisnotasdecreditodetalleglobal. Returns true only if
        /// dropping, saving and calling upsql all succeed.
        /// </summary>
        public bool GuardarSql7_27032025()
        {
            // Clears any earlier upsql so the new body can be saved under the same name; if this
            // returns false, nothing else runs and false is returned.
            bool borrarsp = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (borrarsp)
            {
                StringBuilder sql = new StringBuilder();
                // The statements appended below become the procedure body between InicioSql and
                // FinSql; none of them execute until LlamarSpNube calls upsql.
                sql.Append(this.ClassC.InicioSql("upsql"));

                // DROP COLUMN IF EXISTS does nothing when cfd_idcfdipadre is already gone, so a
                // rerun does not fail here.
                sql.AppendLine("ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_idcfdipadre; ");

                // Each IF NOT EXISTS block looks the column up in INFORMATION_SCHEMA.COLUMNS by
                // table and column name, so its ALTER runs only the first time; on later runs the
                // column is found and the block is skipped.
                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_tiponota' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                // WITH VALUES writes the default into every existing row when this nullable column
                // is added, so older credit notes read 'CLIENTE' instead of NULL; later inserts
                // that omit the column also get 'CLIENTE'.
                sql.AppendLine("    ALTER TABLE cfdisnotasdecredito ADD cfd_tiponota NVARCHAR(20) NULL DEFAULT 'CLIENTE' WITH VALUES; ");
                sql.AppendLine("END; ");


                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'cfdisglobaldetalle' AND [COLUMN_NAME] = 'det_idcortez' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                // Existing detail rows receive det_idcortez = 1 through WITH VALUES only on the
                // run that adds the column; on reruns their current values stay as they are.
                sql.AppendLine("    ALTER TABLE cfdisglobaldetalle ADD det_idcortez INT NULL DEFAULT 1 WITH VALUES; ");
                sql.AppendLine("END; ");

                // All five single-column indexes are dropped, det_idlocal included, so the CREATE
                // below never meets an existing index of that name and the script can be run
                // again.
                sql.AppendLine("DROP INDEX IF EXISTS det_idcfdi ON cfdisglobaldetalle; ");
                sql.AppendLine("DROP INDEX IF EXISTS det_idlocal ON cfdisglobaldetalle; ");
                sql.AppendLine("DROP INDEX IF EXISTS det_idsucursal ON cfdisglobaldetalle; ");
                sql.AppendLine("DROP INDEX IF EXISTS det_idterminal ON cfdisglobaldetalle; ");
                sql.AppendLine("DROP INDEX IF EXISTS det_idticket ON cfdisglobaldetalle; ");
                // The composite key order is det_idlocal, det_idsucursallocal,
                // det_idterminallocal, so queries filtering on det_idlocal alone, on the first
                // two, or on all three columns can use this index.
                sql.AppendLine("CREATE NONCLUSTERED INDEX det_idlocal ON cfdisglobaldetalle(det_idlocal,det_idsucursallocal,det_idterminallocal); ");


                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'tickets3dev' AND [COLUMN_NAME] = 'tic_idformapagoglobal' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                // Each of the three ticket columns has its own guard; existing tickets get 1, an
                // empty string and 0 respectively when the column is first added.
                sql.AppendLine("    ALTER TABLE tickets3dev ADD tic_idformapagoglobal INT NULL DEFAULT 1 WITH VALUES; ");
                sql.AppendLine("END; ");

                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'tickets3dev' AND [COLUMN_NAME] = 'tic_formapagoglobal' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                sql.AppendLine("    ALTER TABLE tickets3dev ADD tic_formapagoglobal NVARCHAR(300) NULL DEFAULT '' WITH VALUES; ");
                sql.AppendLine("END; ");

                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'tickets3dev' AND [COLUMN_NAME] = 'tic_facturado' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                sql.AppendLine("    ALTER TABLE tickets3dev ADD tic_facturado INT NULL DEFAULT 0 WITH VALUES; ");
                sql.AppendLine("END; ");


                // Dropping and recreating the table discards any rows it held, so every run leaves
                // it empty with this exact layout.
                sql.AppendLine("DROP TABLE IF EXISTS cfdisnotasdecreditodetalleglobal;");
                sql.AppendLine("CREATE TABLE cfdisnotasdecreditodetalleglobal");
                sql.AppendLine("(");
                sql.AppendLine("    det_idlocal INT, ");
                sql.AppendLine("    det_idsucursallocal INT, ");
                sql.AppendLine("    det_idterminallocal INT, ");
                sql.AppendLine("    det_idticket INT, ");
                sql.AppendLine("    det_idsucursal INT, ");
                sql.AppendLine("    det_idterminal INT, ");
                sql.AppendLine("    det_idcortez INT, ");
                sql.AppendLine("    det_iniciofolio NVARCHAR(15), ");
                sql.AppendLine("    det_fecha DATETIME, ");
                // Quantity, unit price and amount are NVARCHAR(15), so they are stored as text of
                // at most 15 characters rather than as numbers.
                sql.AppendLine("    det_cantidad NVARCHAR(15), ");
                sql.AppendLine("    det_descripcion NVARCHAR(MAX), ");
                sql.AppendLine("    det_claveprodser NVARCHAR(30), ");
                sql.AppendLine("    det_claveum NVARCHAR(30), ");
                sql.AppendLine("    det_unidaddemedida NVARCHAR(30), ");
                sql.AppendLine("    det_preciounitario NVARCHAR(15), ");
                sql.AppendLine("    det_importeunitario NVARCHAR(15)");
                sql.AppendLine(");");

                // The drop above removed the table together with any older index of the same name,
                // so this CREATE needs no guard of its own.
                sql.AppendLine("CREATE NONCLUSTERED INDEX det_idlocal ON cfdisnotasdecreditodetalleglobal(det_idlocal,det_idsucursallocal,det_idterminallocal);");



                // FinSql receives this update's tag string to close the script; borrarsp is reused
                // to carry the save result and then the call result.
                sql.Append(this.ClassC.FinSql("7-27032025"));
                borrarsp = this.ClassC.GuardarSpNube(sql.ToString());


                if (borrarsp)
                {
                    // The procedure is called only after it was saved successfully; running it is
                    // what actually applies the changes, and its result becomes the return value.
                    borrarsp = this.ClassC.LlamarSpNube("upsql");
                }
            }

            return borrarsp;
        }

        /// <summary>
        /// MySQL-side counterpart of the previous method with the same columns, indexes and table,
        /// but guarded by IF EXISTS / IF NOT EXISTS clauses and with no drop step before saving
        /// upmy.
        /// </summary>
        public bool GuardarMy7_27032025()
        {
            StringBuilder sql = new StringBuilder();
            // This method calls no drop step; whatever InicioMy and FinMy add frames the
            // statements below, and the whole text goes to GuardarSpNubeMy.
            sql.Append(this.ClassC.InicioMy("upmy"));

            sql.AppendLine("ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_idcfdipadre; ");
            // AFTER cfd_version fixes the column position, and the statement fails if cfd_version
            // does not exist.
            sql.AppendLine("ALTER TABLE cfdisnotasdecredito ADD COLUMN IF NOT EXISTS cfd_tiponota VARCHAR(20) AFTER cfd_version; ");
            // With no WHERE clause, every credit note is set to 'CLIENTE' on each run, whereas the
            // SQL Server branch fills the default only when the column is first added.
            sql.AppendLine("UPDATE cfdisnotasdecredito SET ");
            sql.AppendLine("cfd_tiponota = 'CLIENTE'; ");
            sql.AppendLine("ALTER TABLE cfdisglobaldetalle ADD COLUMN IF NOT EXISTS det_idcortez INT AFTER det_idterminal; ");
            sql.AppendLine("UPDATE cfdisglobaldetalle SET ");
            sql.AppendLine("det_idcortez = 1; ");
            sql.AppendLine("DROP INDEX IF EXISTS det_idcfdi ON cfdisglobaldetalle; ");
            sql.AppendLine("DROP INDEX IF EXISTS det_idlocal ON cfdisglobaldetalle; ");
            sql.AppendLine("DROP INDEX IF EXISTS det_idsucursal ON cfdisglobaldetalle; ");
            sql.AppendLine("DROP INDEX IF EXISTS det_idterminal ON cfdisglobaldetalle; ");
            sql.AppendLine("DROP INDEX IF EXISTS det_idticket ON cfdisglobaldetalle; ");
            // IF NOT EXISTS is redundant in practice here because the drop just above has already
            // removed det_idlocal, but it keeps the statement harmless either way.
            sql.AppendLine("CREATE INDEX IF NOT EXISTS det_idlocal ON cfdisglobaldetalle(det_idlocal,det_idsucursallocal,det_idterminallocal); ");

            // The three ticket columns are chained with AFTER, so they must be added in this
            // order: tic_formapagoglobal follows tic_idformapagoglobal, and tic_facturado follows
            // tic_formapagoglobal.
            sql.AppendLine("ALTER TABLE tickets3dev ADD COLUMN IF NOT EXISTS tic_idformapagoglobal INT AFTER tic_clientenumero; ");
            sql.AppendLine("ALTER TABLE tickets3dev ADD COLUMN IF NOT EXISTS tic_formapagoglobal VARCHAR(300) AFTER tic_idformapagoglobal; ");
            sql.AppendLine("ALTER TABLE tickets3dev ADD COLUMN IF NOT EXISTS tic_facturado INT AFTER tic_formapagoglobal; ");
            // One UPDATE without WHERE sets every ticket to 1, '' and 0 on each run, whatever
            // values those columns held before.
            sql.AppendLine("UPDATE tickets3dev SET ");
            sql.AppendLine("tic_idformapagoglobal = 1, ");
            sql.AppendLine("tic_formapagoglobal = '', ");
            sql.AppendLine("tic_facturado = 0; ");

            sql.AppendLine("DROP TABLE IF EXISTS cfdisnotasdecreditodetalleglobal;");
            sql.AppendLine("CREATE TABLE cfdisnotasdecreditodetalleglobal");
            sql.AppendLine("(");
            sql.AppendLine("    det_idlocal INT, ");
            sql.AppendLine("    det_idsucursallocal INT, ");
            sql.AppendLine("    det_idterminallocal INT, ");
            sql.AppendLine("    det_idticket INT, ");
            sql.AppendLine("    det_idsucursal INT, ");
            sql.AppendLine("    det_idterminal INT, ");
            sql.AppendLine("    det_idcortez INT, ");
            sql.AppendLine("    det_iniciofolio VARCHAR(15), ");
            sql.AppendLine("    det_fecha DATETIME, ");
            sql.AppendLine("    det_cantidad VARCHAR(15), ");
            // det_descripcion is TEXT here, where the SQL Server table uses NVARCHAR(MAX).
            sql.AppendLine("    det_descripcion TEXT, ");
            sql.AppendLine("    det_claveprodser VARCHAR(30), ");
            sql.AppendLine("    det_claveum VARCHAR(30), ");
            sql.AppendLine("    det_unidaddemedida VARCHAR(30), ");
            sql.AppendLine("    det_preciounitario VARCHAR(15), ");
            sql.AppendLine("    det_importeunitario VARCHAR(15), ");
            // The index is declared inline as KEY, so no separate CREATE INDEX follows, unlike the
            // SQL Server side.
            sql.AppendLine("    KEY det_idlocal(det_idlocal,det_idsucursallocal,det_idterminallocal) ");
            // The table is dropped just before, so the InnoDB engine and utf8 charset apply to a
            // fresh, empty table on each run.
            sql.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");

            sql.Append(this.ClassC.FinMy("7-27032025"));
            bool borrarsp = this.ClassC.GuardarSpNubeMy(sql.ToString());

            if (borrarsp)
            {
                // Only a procedure that was saved successfully is called, and the call's result
                // becomes the return value.
                borrarsp = this.ClassC.LlamarSpNubeMy("upmy");
            }

            return borrarsp;
        }

        #endregion


        #region Actualizacion 7 2025-28-03

        /// <summary>
        /// Adds six columns ending in fg to cfdisnotasdecredito on SQL Server: three INT ids
        /// defaulting to 0 and three NVARCHAR(100) text columns defaulting to ''.
        /// </summary>
        public bool GuardarSql7_28032025()
        {
            // Follows the same sequence as the earlier SQL Server update: drop upsql, save the new
            // body, call it, with a false result from any step ending the chain.
            bool borrarsp = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (borrarsp)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(this.ClassC.InicioSql("upsql"));


                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_idlocalfg' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                // Existing rows get 0 through WITH VALUES, and only on the run that adds the
                // column.
                sql.AppendLine("    ALTER TABLE cfdisnotasdecredito ADD cfd_idlocalfg INT NULL DEFAULT 0 WITH VALUES; ");
                sql.AppendLine("END; ");

                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_idsucursalfg' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                sql.AppendLine("    ALTER TABLE cfdisnotasdecredito ADD cfd_idsucursalfg INT NULL DEFAULT 0 WITH VALUES; ");
                sql.AppendLine("END; ");

                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_idterminalfg' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                sql.AppendLine("    ALTER TABLE cfdisnotasdecredito ADD cfd_idterminalfg INT NULL DEFAULT 0 WITH VALUES; ");
                sql.AppendLine("END; ");

                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_seriefg' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                // The text columns default to '' rather than NULL, both for existing rows and for
                // later inserts that leave them out.
                sql.AppendLine("    ALTER TABLE cfdisnotasdecredito ADD cfd_seriefg NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ");
                sql.AppendLine("END; ");

                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_foliofg' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                sql.AppendLine("    ALTER TABLE cfdisnotasdecredito ADD cfd_foliofg NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ");
                sql.AppendLine("END; ");

                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_uuidnumerofg' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                sql.AppendLine("    ALTER TABLE cfdisnotasdecredito ADD cfd_uuidnumerofg NVARCHAR(100) NULL DEFAULT '' WITH VALUES; ");
                sql.AppendLine("END; ");



                sql.Append(this.ClassC.FinSql("7-28032025"));
                // The save result overwrites the earlier drop result, so the return value reflects
                // the last step that ran.
                borrarsp = this.ClassC.GuardarSpNube(sql.ToString());


                if (borrarsp)
                {
                    borrarsp = this.ClassC.LlamarSpNube("upsql");
                }
            }

            return borrarsp;
        }

        /// <summary>
        /// MySQL counterpart: the six columns are placed one after another starting after
        /// cfd_tiponota, which the previous MySQL update adds, so this script fails if that update
        /// has not run.
        /// </summary>
        public bool GuardarMy7_28032025()
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(this.ClassC.InicioMy("upmy"));

            // Each AFTER names the column added on the line before, so these lines must keep this
            // order.
            sql.AppendLine("ALTER TABLE cfdisnotasdecredito ADD COLUMN IF NOT EXISTS cfd_idlocalfg INT AFTER cfd_tiponota; ");
            sql.AppendLine("ALTER TABLE cfdisnotasdecredito ADD COLUMN IF NOT EXISTS cfd_idsucursalfg INT AFTER cfd_idlocalfg; ");
            sql.AppendLine("ALTER TABLE cfdisnotasdecredito ADD COLUMN IF NOT EXISTS cfd_idterminalfg INT AFTER cfd_idsucursalfg; ");
            sql.AppendLine("ALTER TABLE cfdisnotasdecredito ADD COLUMN IF NOT EXISTS cfd_seriefg VARCHAR(100) AFTER cfd_idterminalfg; ");
            sql.AppendLine("ALTER TABLE cfdisnotasdecredito ADD COLUMN IF NOT EXISTS cfd_foliofg VARCHAR(100) AFTER cfd_seriefg; ");
            sql.AppendLine("ALTER TABLE cfdisnotasdecredito ADD COLUMN IF NOT EXISTS cfd_uuidnumerofg VARCHAR(100) AFTER cfd_foliofg; ");
            // A single UPDATE sets all six columns on every row on each run, giving the same 0 and
            // '' values the SQL Server branch gets from its defaults.
            sql.AppendLine("UPDATE cfdisnotasdecredito SET ");
            sql.AppendLine("cfd_idlocalfg = 0, ");
            sql.AppendLine("cfd_idsucursalfg = 0, ");
            sql.AppendLine("cfd_idterminalfg = 0, ");
            sql.AppendLine("cfd_seriefg = '', ");
            sql.AppendLine("cfd_foliofg = '', ");
            sql.AppendLine("cfd_uuidnumerofg = '';");

            sql.Append(this.ClassC.FinMy("7-28032025"));
            bool borrarsp = this.ClassC.GuardarSpNubeMy(sql.ToString());

            if (borrarsp)
            {
                borrarsp = this.ClassC.LlamarSpNubeMy("upmy");
            }

            return borrarsp;
        }

        #endregion






        #region Actualizacion 7 2025-29-03

        /// <summary>
        /// Adds the amb_activarlotes flag to ambienteventas, rebuilds ticketslotes and
        /// ticketscomisiones, and drops ticketsdetcomisiones without recreating it, all on SQL
        /// Server.
        /// </summary>
        public bool GuardarSql7_29032025()
        {
            bool borrarsp = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (borrarsp)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(this.ClassC.InicioSql("upsql"));


                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_activarlotes' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                // TINYINT defaulting to 0, written into existing rows by WITH VALUES.
                sql.AppendLine("    ALTER TABLE ambienteventas ADD amb_activarlotes TINYINT NULL DEFAULT 0 WITH VALUES; ");
                sql.AppendLine("END; ");

                // Rebuilding ticketslotes empties it on every run. DECIMAL(13, 3) on detl_cantidad
                // allows 10 integer digits and 3 decimals, so 9999999999.999 is the largest value
                // it holds.
                sql.AppendLine("DROP TABLE IF EXISTS ticketslotes;");
                sql.AppendLine("CREATE TABLE ticketslotes");
                sql.AppendLine("(");
                sql.AppendLine("    detl_idticket INT, ");
                sql.AppendLine("    detl_idsucursal INT, ");
                sql.AppendLine("    detl_idterminal INT, ");
                sql.AppendLine("    detl_idtemp INT, ");
                sql.AppendLine("    detl_idlote INT, ");
                sql.AppendLine("    detl_cantidad DECIMAL(13, 3) ");
                sql.AppendLine(");");

                // Composite index on detl_idticket, detl_idsucursal and detl_idterminal, in that
                // order.
                sql.AppendLine("CREATE NONCLUSTERED INDEX detl_idticket ON ticketslotes(detl_idticket,detl_idsucursal,detl_idterminal);");


                // ticketsdetcomisiones is only dropped, while ticketscomisiones is dropped and
                // then recreated below, so after a run neither holds its earlier rows.
                sql.AppendLine("DROP TABLE IF EXISTS ticketsdetcomisiones;");
                sql.AppendLine("DROP TABLE IF EXISTS ticketscomisiones;");
                sql.AppendLine("CREATE TABLE ticketscomisiones ");
                sql.AppendLine("( ");
                sql.AppendLine("    detc_idticket INT, ");
                sql.AppendLine("    detc_idsucursal INT, ");
                sql.AppendLine("    detc_idterminal INT, ");
                sql.AppendLine("    detc_idtemp INT, ");
                // DECIMAL(12,2) leaves 10 integer digits and 2 decimals, so 9999999999.99 is the
                // largest amount; detc_comision, by contrast, is text of at most 14 characters.
                sql.AppendLine("    detc_importe DECIMAL(12,2), ");
                sql.AppendLine("    detc_importem1 DECIMAL(12,2), ");
                sql.AppendLine("    detc_idtipo INT, ");
                sql.AppendLine("    detc_tipo NVARCHAR(300), ");
                sql.AppendLine("    detc_comision NVARCHAR(14) ");
                sql.AppendLine("); ");

                sql.AppendLine("CREATE NONCLUSTERED INDEX detc_idticket ON ticketscomisiones(detc_idticket,detc_idsucursal,detc_idterminal);");

                sql.Append(this.ClassC.FinSql("7-29032025"));
                borrarsp = this.ClassC.GuardarSpNube(sql.ToString());


                if (borrarsp)
                {
                    borrarsp = this.ClassC.LlamarSpNube("upsql");
                }
            }

            return borrarsp;
        }

        /// <summary>
        /// MySQL counterpart with the same flag and tables; the indexes are declared inline in each
        /// CREATE TABLE.
        /// </summary>
        public bool GuardarMy7_29032025()
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(this.ClassC.InicioMy("upmy"));

            // AFTER amb_activarpromociones requires that column to exist. The UPDATE below has no
            // WHERE clause, so the flag is set to 0 on every row on each run.
            sql.AppendLine("ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_activarlotes TINYINT AFTER amb_activarpromociones; ");
            sql.AppendLine("UPDATE ambienteventas SET ");
            sql.AppendLine("amb_activarlotes = 0;");

            sql.AppendLine("DROP TABLE IF EXISTS ticketslotes;");
            sql.AppendLine("CREATE TABLE ticketslotes");
            sql.AppendLine("(");
            sql.AppendLine("    detl_idticket INT, ");
            sql.AppendLine("    detl_idsucursal INT, ");
            sql.AppendLine("    detl_idterminal INT, ");
            sql.AppendLine("    detl_idtemp INT, ");
            sql.AppendLine("    detl_idlote INT, ");
            sql.AppendLine("    detl_cantidad DECIMAL(13,3), ");

            // The inline KEY gives the same composite index that the SQL Server side creates in a
            // separate statement.
            sql.AppendLine("    KEY detl_idticket(detl_idticket,detl_idsucursal,detl_idterminal) ");
            sql.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8;");



            // As on SQL Server, ticketsdetcomisiones is dropped and not recreated.
            sql.AppendLine("DROP TABLE IF EXISTS ticketsdetcomisiones;");
            sql.AppendLine("DROP TABLE IF EXISTS ticketscomisiones;");
            sql.AppendLine("CREATE TABLE ticketscomisiones ");
            sql.AppendLine("( ");
            sql.AppendLine("    detc_idticket INT, ");
            sql.AppendLine("    detc_idsucursal INT, ");
            sql.AppendLine("    detc_idterminal INT, ");
            sql.AppendLine("    detc_idtemp INT, ");
            sql.AppendLine("    detc_importe DECIMAL(12,2), ");
            sql.AppendLine("    detc_importem1 DECIMAL(12,2), ");
            sql.AppendLine("    detc_idtipo INT, ");
            sql.AppendLine("    detc_tipo VARCHAR(300), ");
            sql.AppendLine("    detc_comision VARCHAR(14), ");
            sql.AppendLine("    KEY detc_idticket(detc_idticket,detc_idsucursal,detc_idterminal) ");
            sql.AppendLine(") ENGINE=INNODB DEFAULT CHARSET=utf8; ");




            sql.Append(this.ClassC.FinMy("7-29032025"));
            bool borrarsp = this.ClassC.GuardarSpNubeMy(sql.ToString());

            if (borrarsp)
            {
                borrarsp = this.ClassC.LlamarSpNubeMy("upmy");
            }

            return borrarsp;
        }

        #endregion



        #region Actualizacion 7 2025-01-04

        /// <summary>
        /// Adds det_subposicion to ticketsdetalle on SQL Server, with 0 written into existing rows;
        /// the procedure body holds just this single guarded ALTER.
        /// </summary>
        public bool GuardarSql7_01042025()
        {
            bool borrarsp = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (borrarsp)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(this.ClassC.InicioSql("upsql"));


                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_subposicion' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                sql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_subposicion INT NULL DEFAULT 0 WITH VALUES; ");
                sql.AppendLine("END; ");


                // FinSql again receives this update's own tag string.
                sql.Append(this.ClassC.FinSql("7-01042025"));
                borrarsp = this.ClassC.GuardarSpNube(sql.ToString());


                if (borrarsp)
                {
                    borrarsp = this.ClassC.LlamarSpNube("upsql");
                }
            }

            return borrarsp;
        }

        /// <summary>
        /// MySQL counterpart that places det_subposicion after det_posicion; the following update's
        /// column depends on this one being present.
        /// </summary>
        public bool GuardarMy7_01042025()
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(this.ClassC.InicioMy("upmy"));

            sql.AppendLine("ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_subposicion INT AFTER det_posicion; ");
            // The UPDATE has no WHERE clause, so it zeroes the column on every row each time the
            // script runs.
            sql.AppendLine("UPDATE ticketsdetalle SET det_subposicion = 0;");


            sql.Append(this.ClassC.FinMy("7-01042025"));
            bool borrarsp = this.ClassC.GuardarSpNubeMy(sql.ToString());

            if (borrarsp)
            {
                borrarsp = this.ClassC.LlamarSpNubeMy("upmy");
            }

            return borrarsp;
        }

        #endregion

        #region Actualizacion 7 2025-02-04

        /// <summary>
        /// Adds det_idvariante to ticketsdetalle on SQL Server, defaulting to 0 for existing and
        /// new rows.
        /// </summary>
        public bool GuardarSql7_02042025()
        {
            bool borrarsp = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (borrarsp)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(this.ClassC.InicioSql("upsql"));


                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_idvariante' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                sql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_idvariante INT NULL DEFAULT 0 WITH VALUES; ");
                sql.AppendLine("END; ");


                sql.Append(this.ClassC.FinSql("7-02042025"));
                borrarsp = this.ClassC.GuardarSpNube(sql.ToString());


                if (borrarsp)
                {
                    borrarsp = this.ClassC.LlamarSpNube("upsql");
                }
            }

            return borrarsp;
        }

        /// <summary>
        /// MySQL counterpart whose column is positioned after det_subposicion, so the previous
        /// MySQL update must already have run.
        /// </summary>
        public bool GuardarMy7_02042025()
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(this.ClassC.InicioMy("upmy"));

            sql.AppendLine("ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_idvariante INT AFTER det_subposicion; ");
            sql.AppendLine("UPDATE ticketsdetalle SET det_idvariante = 0;");


            sql.Append(this.ClassC.FinMy("7-02042025"));
            bool borrarsp = this.ClassC.GuardarSpNubeMy(sql.ToString());

            if (borrarsp)
            {
                borrarsp = this.ClassC.LlamarSpNubeMy("upmy");
            }

            return borrarsp;
        }

        #endregion


        #region Actualizacion 7 2025-03-04

        /// <summary>
        /// Adds det_idvarianteconsin to ticketsdetalle on SQL Server, defaulting to 0.
        /// </summary>
        public bool GuardarSql7_03042025()
        {
            bool borrarsp = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (borrarsp)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(this.ClassC.InicioSql("upsql"));


                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_idvarianteconsin' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                sql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_idvarianteconsin INT NULL DEFAULT 0 WITH VALUES; ");
                sql.AppendLine("END; ");



                sql.Append(this.ClassC.FinSql("7-03042025"));
                borrarsp = this.ClassC.GuardarSpNube(sql.ToString());


                if (borrarsp)
                {
                    borrarsp = this.ClassC.LlamarSpNube("upsql");
                }
            }

            return borrarsp;
        }

        /// <summary>
        /// MySQL counterpart that places the column after det_idvariante, which the previous update
        /// adds.
        /// </summary>
        public bool GuardarMy7_03042025()
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(this.ClassC.InicioMy("upmy"));

            // On each run this ALTER is skipped once the column exists, but the UPDATE that
            // follows still resets every row to 0.
            sql.AppendLine("ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_idvarianteconsin INT AFTER det_idvariante; ");
            sql.AppendLine("UPDATE ticketsdetalle SET det_idvarianteconsin = 0;");


            sql.Append(this.ClassC.FinMy("7-03042025"));
            bool borrarsp = this.ClassC.GuardarSpNubeMy(sql.ToString());

            if (borrarsp)
            {
                borrarsp = this.ClassC.LlamarSpNubeMy("upmy");
            }

            return borrarsp;
        }

        #endregion


        #region Actualizacion 7 2025-04-04

        /// <summary>
        /// Adds det_varidarticulopater to ticketsdetalle on SQL Server, defaulting to 0.
        /// </summary>
        public bool GuardarSql7_04042025()
        {
            bool borrarsp = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (borrarsp)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(this.ClassC.InicioSql("upsql"));


                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_varidarticulopater' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                sql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_varidarticulopater INT NULL DEFAULT 0 WITH VALUES; ");
                sql.AppendLine("END; ");



                sql.Append(this.ClassC.FinSql("7-04042025"));
                borrarsp = this.ClassC.GuardarSpNube(sql.ToString());


                if (borrarsp)
                {
                    borrarsp = this.ClassC.LlamarSpNube("upsql");
                }
            }

            return borrarsp;
        }

        /// <summary>
        /// MySQL counterpart that depends on det_idvarianteconsin from the previous update for its
        /// AFTER position.
        /// </summary>
        public bool GuardarMy7_04042025()
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(this.ClassC.InicioMy("upmy"));

            sql.AppendLine("ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_varidarticulopater INT AFTER det_idvarianteconsin; ");
            sql.AppendLine("UPDATE ticketsdetalle SET det_varidarticulopater = 0;");


            sql.Append(this.ClassC.FinMy("7-04042025"));
            bool borrarsp = this.ClassC.GuardarSpNubeMy(sql.ToString());

            if (borrarsp)
            {
                borrarsp = this.ClassC.LlamarSpNubeMy("upmy");
            }

            return borrarsp;
        }

        #endregion


        #region Actualizacion 7 2025-05-04

        /// <summary>
        /// Adds det_varidarticuloinv to ticketsdetalle on SQL Server, defaulting to 0.
        /// </summary>
        public bool GuardarSql7_05042025()
        {
            bool borrarsp = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (borrarsp)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(this.ClassC.InicioSql("upsql"));


                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_varidarticuloinv' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                sql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_varidarticuloinv INT NULL DEFAULT 0 WITH VALUES; ");
                sql.AppendLine("END; ");



                sql.Append(this.ClassC.FinSql("7-05042025"));
                borrarsp = this.ClassC.GuardarSpNube(sql.ToString());


                if (borrarsp)
                {
                    borrarsp = this.ClassC.LlamarSpNube("upsql");
                }
            }

            return borrarsp;
        }

        /// <summary>
        /// MySQL counterpart that places the column after det_varidarticulopater, so the previous
        /// update must already have run.
        /// </summary>
        public bool GuardarMy7_05042025()
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(this.ClassC.InicioMy("upmy"));

            sql.AppendLine("ALTER TABLE ticketsdetalle ADD COLUMN IF NOT EXISTS det_varidarticuloinv INT AFTER det_varidarticulopater; ");
            sql.AppendLine("UPDATE ticketsdetalle SET det_varidarticuloinv = 0;");


            sql.Append(this.ClassC.FinMy("7-05042025"));
            bool borrarsp = this.ClassC.GuardarSpNubeMy(sql.ToString());

            if (borrarsp)
            {
                borrarsp = this.ClassC.LlamarSpNubeMy("upmy");
            }

            return borrarsp;
        }

        #endregion


        #region Actualizacion 7 2025-06-04

        /// <summary>
        /// Adds det_varidarticuloimpuestos to ticketsdetalle on SQL Server, defaulting to 0, with
        /// the same drop-save-call sequence and the same false-on-first-failure return.
        /// </summary>
        public bool GuardarSql7_06042025()
        {
            bool borrarsp = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");

            if (borrarsp)
            {
                StringBuilder sql = new StringBuilder();
                sql.Append(this.ClassC.InicioSql("upsql"));


                sql.AppendLine("IF NOT EXISTS ");
                sql.AppendLine("( ");
                sql.AppendLine("    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ");
                sql.AppendLine("    WHERE [TABLE_NAME] = 'ticketsdetalle' AND [COLUMN_NAME] = 'det_varidarticuloimpuestos' ");
                sql.AppendLine(") ");
                sql.AppendLine("BEGIN ");
                sql.AppendLine("    ALTER TABLE ticketsdetalle ADD det_varidarticuloimpuestos INT NULL DEFAULT 0 WITH VALUES; ");
                sql.AppendLine("END; ");



                sql.Append(this.ClassC.FinSql("7-06042025"));
                borrarsp = this.ClassC.GuardarSpNube(sql.ToString());


                if (borrarsp)
                {
                    // The call result is the method's return value; a save failure skips the call
                    // and returns false.
                    borrarsp = this.ClassC.LlamarSpNube("upsql");
                }
            }

            return borrarsp;
        }

        #endregion
    }
}
