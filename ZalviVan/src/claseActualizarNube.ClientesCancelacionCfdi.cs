/*
 * Schema and data migrations for the cloud database, each written twice: a GuardarSql method that
 * emits T-SQL and a GuardarMy method that emits MySQL-family SQL. Every method builds one script
 * between the header from InicioSql or InicioMy and the trailer from FinSql or FinMy. It stores
 * that script as a procedure (upsql or upmy), runs it, and returns false at the first step that
 * reports failure. Some scripts also embed data read while they are being built: branch names from
 * the local zzsucursales table, or client ids and the current maximum cli_id from the cloud, where
 * claseTemporal.NubeAmazon chooses which reader is used. The T-SQL side guards most column
 * additions with INFORMATION_SCHEMA checks, so a rerun skips columns that already exist.
 */
namespace ZalviVan
{
    using System;
    using System.Data;

    public partial class claseActualizarNube
    {
        /// <summary>
        /// Adds the cancellation-reason and user columns to the CFDI tables and extends the
        /// global-detail index on the SQL Server side. It also copies every local branch name into
        /// sucursales.suc_nombreinterno. Returns true only if the drop, the save and the call of
        /// upsql all succeed.
        /// </summary>
        public bool GuardarSql4_08032022()
        {
            // The old upsql procedure is dropped first. If that fails, no script is built and
            // false is returned unchanged.
            bool flag = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                // The statements below are appended to whatever InicioSql returns, so they end up
                // inside the body of the procedure named upsql.
                string str = this.ClassC.InicioSql("upsql");
                str = str + "IF NOT EXISTS ";
                str = str + "( ";
                // Each IF NOT EXISTS block adds a column only when INFORMATION_SCHEMA has no row
                // for that table and column pair, so running the procedure again leaves existing
                // columns and their data untouched.
                str = str + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                str = str + "    WHERE [TABLE_NAME] = 'cfdisfacturas' AND [COLUMN_NAME] = 'cfd_idmotivocancelacion' ";
                str = str + ") ";
                str = str + "BEGIN ";
                // WITH VALUES makes SQL Server write the default into existing rows even though
                // the column is nullable. Without it, old rows would keep NULL. Here every
                // existing invoice gets 0.
                str = str + "    ALTER TABLE cfdisfacturas ADD cfd_idmotivocancelacion INT NULL DEFAULT 0 WITH VALUES; ";
                str = str + "END ";
                str = str + "IF NOT EXISTS ";
                str = str + "( ";
                str = str + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                str = str + "    WHERE [TABLE_NAME] = 'cfdisfacturas' AND [COLUMN_NAME] = 'cfd_idempleado' ";
                str = str + ") ";
                str = str + "BEGIN ";
                // Same pattern with a default of 1, so every existing invoice row is assigned
                // employee 1 when the column is first created.
                str = str + "    ALTER TABLE cfdisfacturas ADD cfd_idempleado INT NULL DEFAULT 1 WITH VALUES; ";
                str = str + "END ";
                str = str + "IF NOT EXISTS ";
                str = str + "( ";
                str = str + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                str = str + "    WHERE [TABLE_NAME] = 'cfdisfacturas' AND [COLUMN_NAME] = 'cfd_idusuario' ";
                str = str + ") ";
                str = str + "BEGIN ";
                str = str + "    ALTER TABLE cfdisfacturas ADD cfd_idusuario INT NULL DEFAULT 1 WITH VALUES; ";
                str = str + "END ";
                str = str + "IF NOT EXISTS ";
                str = str + "( ";
                str = str + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                str = str + "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_idmotivocancelacion' ";
                str = str + ") ";
                str = str + "BEGIN ";
                str = str + "    ALTER TABLE cfdisglobal ADD cfd_idmotivocancelacion INT NULL DEFAULT 0 WITH VALUES; ";
                str = str + "END ";
                str = str + "IF NOT EXISTS ";
                str = str + "( ";
                str = str + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                str = str + "    WHERE [TABLE_NAME] = 'cfdisglobal' AND [COLUMN_NAME] = 'cfd_idusuario' ";
                str = str + ") ";
                str = str + "BEGIN ";
                str = str + "    ALTER TABLE cfdisglobal ADD cfd_idusuario INT NULL DEFAULT 1 WITH VALUES; ";
                str = str + "END ";
                // DROP COLUMN IF EXISTS does nothing when the column is already gone, which keeps
                // the script rerunnable.
                str = str + "ALTER TABLE cfdisglobal DROP COLUMN IF EXISTS cfd_idempleado; ";
                str = str + "IF NOT EXISTS ";
                str = str + "( ";
                str = str + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                str = str + "    WHERE [TABLE_NAME] = 'cfdisglobaldetalle' AND [COLUMN_NAME] = 'det_idsucursallocal' ";
                str = str + ") ";
                str = str + "BEGIN ";
                str = str + "    ALTER TABLE cfdisglobaldetalle ADD det_idsucursallocal INT NULL DEFAULT 0 WITH VALUES; ";
                str = str + "END ";
                str = str + "IF NOT EXISTS ";
                str = str + "( ";
                str = str + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                str = str + "    WHERE [TABLE_NAME] = 'cfdisglobaldetalle' AND [COLUMN_NAME] = 'det_idterminallocal' ";
                str = str + ") ";
                str = str + "BEGIN ";
                str = str + "    ALTER TABLE cfdisglobaldetalle ADD det_idterminallocal INT NULL DEFAULT 0 WITH VALUES; ";
                str = str + "END ";
                // The index is dropped and rebuilt over three columns. It has to come after both
                // detail columns are added, because CREATE INDEX fails if a listed column does not
                // exist yet.
                str = str + "DROP INDEX IF EXISTS det_idlocal ON cfdisglobaldetalle; ";
                str = str + "CREATE NONCLUSTERED INDEX det_idlocal ON cfdisglobaldetalle(det_idlocal,det_idsucursallocal,det_idterminallocal); ";
                str = str + "IF NOT EXISTS ";
                str = str + "( ";
                str = str + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                str = str + "    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_idmotivocancelacion' ";
                str = str + ") ";
                str = str + "BEGIN ";
                str = str + "    ALTER TABLE cfdisnotasdecredito ADD cfd_idmotivocancelacion INT NULL DEFAULT 0 WITH VALUES; ";
                str = str + "END ";
                str = str + "IF NOT EXISTS ";
                str = str + "( ";
                str = str + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                str = str + "    WHERE [TABLE_NAME] = 'cfdisnotasdecredito' AND [COLUMN_NAME] = 'cfd_idusuario' ";
                str = str + ") ";
                str = str + "BEGIN ";
                str = str + "    ALTER TABLE cfdisnotasdecredito ADD cfd_idusuario INT NULL DEFAULT 1 WITH VALUES; ";
                str = str + "END ";
                str = str + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_idempleado; ";
                str = str + "IF NOT EXISTS ";
                str = str + "( ";
                str = str + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                str = str + "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_idmotivocancelacion' ";
                str = str + ") ";
                str = str + "BEGIN ";
                str = str + "    ALTER TABLE cfdispagos ADD cfd_idmotivocancelacion INT NULL DEFAULT 0 WITH VALUES; ";
                str = str + "END ";
                str = str + "IF NOT EXISTS ";
                str = str + "( ";
                str = str + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                str = str + "    WHERE [TABLE_NAME] = 'cfdispagos' AND [COLUMN_NAME] = 'cfd_idusuario' ";
                str = str + ") ";
                str = str + "BEGIN ";
                str = str + "    ALTER TABLE cfdispagos ADD cfd_idusuario INT NULL DEFAULT 1 WITH VALUES; ";
                str = str + "END ";
                str = str + "ALTER TABLE cfdisnotasdecredito DROP COLUMN IF EXISTS cfd_idempleado; ";
                str = str + "IF NOT EXISTS ";
                str = str + "( ";
                str = str + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                str = str + "    WHERE [TABLE_NAME] = 'cfdispagosdetalle' AND [COLUMN_NAME] = 'det_idsucursalpadre' ";
                str = str + ") ";
                str = str + "BEGIN ";
                // The parent branch and terminal columns in the payment detail table default to 1
                // for existing rows, not 0 as the global detail columns do.
                str = str + "    ALTER TABLE cfdispagosdetalle ADD det_idsucursalpadre INT NULL DEFAULT 1 WITH VALUES; ";
                str = str + "END ";
                str = str + "IF NOT EXISTS ";
                str = str + "( ";
                str = str + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                str = str + "    WHERE [TABLE_NAME] = 'cfdispagosdetalle' AND [COLUMN_NAME] = 'det_idterminalpadre' ";
                str = str + ") ";
                str = str + "BEGIN ";
                str = str + "    ALTER TABLE cfdispagosdetalle ADD det_idterminalpadre INT NULL DEFAULT 1 WITH VALUES; ";
                str = str + "END ";
                // Branch names come from the local database, not the cloud. They are baked into
                // the script as literal UPDATE statements at build time.
                string query = "SELECT suc_id, suc_nombre FROM zzsucursales ORDER BY suc_id ASC;";
                DataTable dataTable = this.ClassC.LeerTablaJalmeniaLocal(query);
                // When the read returns null or no rows, no UPDATE is appended and the rest of the
                // migration still runs.
                if ((dataTable != null) && (dataTable.Rows.Count > 0))
                {
                    foreach (DataRow row in dataTable.Rows)
                    {
                        // Convert.ToInt32 throws on a DBNull suc_id, which would abort this method
                        // before anything is saved.
                        int valor = Convert.ToInt32(row["suc_id"]);
                        // Single quotes are doubled for a T-SQL literal. For example, a branch
                        // named O'Neil becomes O''Neil inside the quoted value.
                        string str3 = row["suc_nombre"].ToString().Replace("'", "''");
                        // Each branch produces one UPDATE keyed on its numeric id. For example, id
                        // 3 named Centro yields UPDATE sucursales SET suc_nombreinterno = 'Centro'
                        // WHERE suc_id = 3. The newline only separates statements in the stored
                        // text.
                        str = (str + "UPDATE sucursales SET suc_nombreinterno = '" + str3 + "' WHERE suc_id = " + valor.ToString() + "; ") + Environment.NewLine;
                    }
                }
                str = str + this.ClassC.FinSql("4-08032022");
                // The procedure is called only if saving it succeeded. Otherwise the save result
                // is returned as is.
                flag = this.ClassC.GuardarSpNube(str);
                if (flag)
                {
                    flag = this.ClassC.LlamarSpNube("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// MySQL counterpart of the same migration. It places each new column with AFTER and fills
        /// values with explicit UPDATEs instead of column defaults.
        /// </summary>
        public bool GuardarMy4_08032022()
        {
            // Unlike the SQL Server path, no drop step runs here before the script is saved, so
            // the result depends only on GuardarSpNubeMy and LlamarSpNubeMy.
            string str = this.ClassC.InicioMy("upmy");
            // ADD COLUMN IF NOT EXISTS makes each addition a no-op on rerun. AFTER places the
            // column next to an existing one, which therefore must already be present in the
            // table.
            str = str + "ALTER TABLE cfdisfacturas ADD COLUMN IF NOT EXISTS cfd_idmotivocancelacion INT AFTER cfd_idmoneda; ";
            str = str + "ALTER TABLE cfdisfacturas ADD COLUMN IF NOT EXISTS cfd_idusuario INT AFTER cfd_comentarios; ";
            str = str + "ALTER TABLE cfdisfacturas ADD COLUMN IF NOT EXISTS cfd_idempleado INT AFTER cfd_rfccliente; ";
            // The columns are added without a default, so this UPDATE sets every row. It runs on
            // every execution of the script and overwrites any values already stored in these
            // columns.
            str = str + "UPDATE cfdisfacturas SET cfd_idmotivocancelacion = 0, cfd_idusuario = 1, cfd_idempleado = 1; ";
            str = str + "ALTER TABLE cfdisglobal ADD COLUMN IF NOT EXISTS cfd_idmotivocancelacion INT AFTER cfd_idmoneda; ";
            str = str + "ALTER TABLE cfdisglobal ADD COLUMN IF NOT EXISTS cfd_idusuario INT AFTER cfd_comentarios; ";
            // Besides the new columns, this also sets cfd_idsucursal and cfd_idterminal to 1 on
            // every existing global CFDI row.
            str = str + "UPDATE cfdisglobal SET cfd_idmotivocancelacion = 0, cfd_idsucursal = 1, cfd_idterminal = 1, cfd_idusuario = 1; ";
            str = str + "ALTER TABLE cfdisglobaldetalle ADD COLUMN IF NOT EXISTS det_idsucursallocal INT AFTER det_idlocal; ";
            str = str + "ALTER TABLE cfdisglobaldetalle ADD COLUMN IF NOT EXISTS det_idterminallocal INT AFTER det_idsucursallocal; ";
            str = str + "UPDATE cfdisglobaldetalle SET det_idsucursallocal = 1, det_idterminallocal = 1; ";
            // The old single-purpose index is dropped so it can be recreated under the same name
            // over the three columns. The two detail columns are added just above, so they exist
            // when the index is built.
            str = str + "DROP INDEX IF EXISTS det_idlocal ON cfdisglobaldetalle; ";
            str = str + "CREATE INDEX IF NOT EXISTS det_idlocal ON cfdisglobaldetalle(det_idlocal,det_idsucursallocal,det_idterminallocal); ";
            str = str + "ALTER TABLE cfdisnotasdecredito ADD COLUMN IF NOT EXISTS cfd_idmotivocancelacion INT AFTER cfd_idmoneda; ";
            str = str + "ALTER TABLE cfdisnotasdecredito ADD COLUMN IF NOT EXISTS cfd_idusuario INT AFTER cfd_comentarios; ";
            str = str + "UPDATE cfdisnotasdecredito SET cfd_idmotivocancelacion = 0, cfd_idusuario = 1; ";
            str = str + "ALTER TABLE cfdispagos ADD COLUMN IF NOT EXISTS cfd_idmotivocancelacion INT AFTER cfd_idmoneda; ";
            str = str + "ALTER TABLE cfdispagos ADD COLUMN IF NOT EXISTS cfd_idusuario INT AFTER cfd_comentarios; ";
            str = str + "UPDATE cfdispagos SET cfd_idmotivocancelacion = 0, cfd_idusuario = 0; ";
            str = str + "ALTER TABLE cfdispagosdetalle ADD COLUMN IF NOT EXISTS det_idsucursalpadre INT AFTER det_idcfdipadre; ";
            str = str + "ALTER TABLE cfdispagosdetalle ADD COLUMN IF NOT EXISTS det_idterminalpadre INT AFTER det_idsucursalpadre; ";
            str = str + "UPDATE cfdispagosdetalle SET det_idsucursalpadre = 1, det_idterminalpadre = 1; ";
            string query = "SELECT suc_id, suc_nombre FROM zzsucursales ORDER BY suc_id ASC;";
            DataTable dataTable = this.ClassC.LeerTablaJalmeniaLocal(query);
            if ((dataTable != null) && (dataTable.Rows.Count > 0))
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    int valor = Convert.ToInt32(row["suc_id"]);
                    // MySQL string literals treat a backslash as an escape, so backslashes are
                    // doubled before quotes are. For example, A\B's becomes A\\B''s.
                    string str3 = row["suc_nombre"].ToString().Replace("\\", "\\\\").Replace("'", "''");
                    str = (str + "UPDATE sucursales SET suc_nombreinterno = '" + str3 + "' WHERE suc_id = " + valor.ToString() + "; ") + Environment.NewLine;
                }
            }
            // The tag passed to FinMy matches the one the SQL Server method passes to FinSql.
            str = str + this.ClassC.FinMy("4-08032022");
            bool flag = this.ClassC.GuardarSpNubeMy(str);
            if (flag)
            {
                flag = this.ClassC.LlamarSpNubeMy("upmy");
            }
            return flag;
        }

        /// <summary>
        /// Rebuilds the SQL Server clientes table as a plain copy with no IDENTITY column or key.
        /// It keeps every row, recreates the two lookup indexes, and creates the clientesid
        /// sequence starting just past the current highest id.
        /// </summary>
        public bool GuardarSql4_30032022()
        {
            bool flag = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                string str = this.ClassC.InicioSql("upsql");
                // Any clienteszz left over from an earlier interrupted run is removed, so the
                // CREATE TABLE below cannot collide with it.
                str = str + "DROP TABLE IF EXISTS clienteszz; ";
                // Only the columns listed here survive the rebuild. Any other column of the old
                // clientes table is lost when that table is dropped below.
                str = str + "CREATE TABLE clienteszz ";
                str = str + "( ";
                str = str + "    cli_id INT, ";
                str = str + "    cli_consecutivo BIGINT, ";
                str = str + "    cli_nombre NVARCHAR(300), ";
                str = str + "    cli_contacto NVARCHAR(300),\t";
                str = str + "    cli_telefono NVARCHAR(300), ";
                str = str + "    cli_celular NVARCHAR(300), ";
                str = str + "    cli_fechaalta DATE, ";
                str = str + "    cli_fechaespecial DATE, ";
                str = str + "    cli_ultimavisita DATETIME, ";
                str = str + "    cli_idescala INT, ";
                str = str + "    cli_nombreescala NVARCHAR(300), ";
                str = str + "    cli_idescalafija INT, ";
                str = str + "    cli_idruta INT, ";
                str = str + "    cli_idformapago INT, ";
                str = str + "    cli_idmetodopago INT, ";
                str = str + "    cli_idusocfdi INT, ";
                str = str + "    cli_referenciacuenta NVARCHAR(30), ";
                str = str + "    cli_condiciones NVARCHAR(300), ";
                str = str + "    cli_credito TINYINT, ";
                str = str + "    cli_limitecreditom1 DECIMAL(12,2), ";
                str = str + "    cli_limitecreditom2 DECIMAL(12,2), ";
                str = str + "    cli_diascredito INT, ";
                str = str + "    cli_saldoapartado DECIMAL(12, 2), ";
                str = str + "    cli_diasapartado INT, ";
                str = str + "    cli_saldodomicilio DECIMAL(12, 2), ";
                str = str + "    cli_saldoafavor DECIMAL(12,2), ";
                str = str + "    cli_numerolicencia NVARCHAR(200), ";
                str = str + "    cli_vencimientolicencia NVARCHAR(200), ";
                str = str + "    cli_otraidentificacion NVARCHAR(200), ";
                str = str + "    cli_esempleado TINYINT, ";
                str = str + "    cli_atendidopor NVARCHAR(300), ";
                str = str + "    cli_foto VARBINARY(MAX), ";
                str = str + "    cli_observaciones NVARCHAR(300), ";
                str = str + "    cli_idempresa TINYINT, ";
                str = str + "    cli_facturasiempre TINYINT, ";
                str = str + "    cli_status TINYINT ";
                str = str + "); ";
                // The copy runs only when clientes has at least one row. An empty table is simply
                // replaced by the new empty one.
                str = str + "IF EXISTS(SELECT TOP 1 cli_id FROM clientes) ";
                str = str + "BEGIN ";
                // The copy is run as dynamic SQL, so it is parsed and bound only when this branch
                // executes. Any string literal added inside this EXEC text must have its quotes
                // doubled.
                str = str + "EXEC(' ";
                str = str + "    INSERT INTO clienteszz ( ";
                str = str + "    cli_id, ";
                str = str + "    cli_consecutivo, ";
                str = str + "    cli_nombre, ";
                str = str + "    cli_contacto,\t";
                str = str + "    cli_telefono, ";
                str = str + "    cli_celular, ";
                str = str + "    cli_fechaalta , ";
                str = str + "    cli_fechaespecial , ";
                str = str + "    cli_ultimavisita , ";
                str = str + "    cli_idescala, ";
                str = str + "    cli_nombreescala, ";
                str = str + "    cli_idescalafija, ";
                str = str + "    cli_idruta, ";
                str = str + "    cli_idformapago, ";
                str = str + "    cli_idmetodopago, ";
                str = str + "    cli_idusocfdi, ";
                str = str + "    cli_referenciacuenta, ";
                str = str + "    cli_condiciones, ";
                str = str + "    cli_credito, ";
                str = str + "    cli_limitecreditom1, ";
                str = str + "    cli_limitecreditom2, ";
                str = str + "    cli_diascredito, ";
                str = str + "    cli_saldoapartado, ";
                str = str + "    cli_diasapartado, ";
                str = str + "    cli_saldodomicilio, ";
                str = str + "    cli_saldoafavor, ";
                str = str + "    cli_numerolicencia, ";
                str = str + "    cli_vencimientolicencia, ";
                str = str + "    cli_otraidentificacion, ";
                str = str + "    cli_esempleado, ";
                str = str + "    cli_atendidopor, ";
                str = str + "    cli_foto, ";
                str = str + "    cli_observaciones, ";
                str = str + "    cli_idempresa, ";
                str = str + "    cli_facturasiempre, ";
                str = str + "    cli_status ";
                str = str + "    ) ";
                str = str + "SELECT ";
                str = str + "    cli_id, ";
                str = str + "    cli_consecutivo, ";
                str = str + "    cli_nombre, ";
                str = str + "    cli_contacto,\t";
                str = str + "    cli_telefono, ";
                str = str + "    cli_celular, ";
                str = str + "    cli_fechaalta , ";
                str = str + "    cli_fechaespecial , ";
                str = str + "    cli_ultimavisita , ";
                str = str + "    cli_idescala, ";
                str = str + "    cli_nombreescala, ";
                str = str + "    cli_idescalafija, ";
                str = str + "    cli_idruta, ";
                str = str + "    cli_idformapago, ";
                str = str + "    cli_idmetodopago, ";
                str = str + "    cli_idusocfdi, ";
                str = str + "    cli_referenciacuenta, ";
                str = str + "    cli_condiciones, ";
                str = str + "    cli_credito, ";
                str = str + "    cli_limitecreditom1, ";
                str = str + "    cli_limitecreditom2, ";
                str = str + "    cli_diascredito, ";
                str = str + "    cli_saldoapartado, ";
                str = str + "    cli_diasapartado, ";
                str = str + "    cli_saldodomicilio, ";
                str = str + "    cli_saldoafavor, ";
                str = str + "    cli_numerolicencia, ";
                str = str + "    cli_vencimientolicencia, ";
                str = str + "    cli_otraidentificacion, ";
                str = str + "    cli_esempleado, ";
                str = str + "    cli_atendidopor, ";
                str = str + "    cli_foto, ";
                str = str + "    cli_observaciones, ";
                str = str + "    cli_idempresa, ";
                str = str + "    cli_facturasiempre, ";
                str = str + "    cli_status ";
                // HOLDLOCK with TABLOCKX takes an exclusive table lock on clientes for the copy,
                // so no writes reach the old table while it is being read.
                str = str + "FROM clientes WITH(HOLDLOCK TABLOCKX) ";
                str = str + "'); ";
                str = str + "END ";
                // Dropping the old table also drops its indexes. That is why both indexes are
                // created again after the rename.
                str = str + "DROP TABLE IF EXISTS clientes; ";
                str = str + "EXECUTE sp_rename N'clienteszz', N'clientes', 'OBJECT'; ";
                str = str + "CREATE NONCLUSTERED INDEX cli_id ON clientes(cli_id); ";
                str = str + "CREATE NONCLUSTERED INDEX cli_consecutivo ON clientes(cli_consecutivo); ";
                // The maximum id is read now, while the script is built, from the cloud database
                // chosen by claseTemporal.NubeAmazon. The rebuild keeps every cli_id, so the value
                // still holds when the script runs.
                string query = "SELECT MAX(cli_id) AS cli_id FROM clientes; ";
                int num = 0;
                int num2 = 0;
                if (claseTemporal.NubeAmazon)
                {
                    num = this.ClassC.LeerIntNubeMy(query);
                }
                else
                {
                    num = this.ClassC.LeerIntNube(query);
                }
                // For example, MAX(cli_id) = 57 gives a sequence start of 58. If the reader
                // returns 0 or less, the start stays at 0.
                if (num > 0)
                {
                    num2 = num + 1;
                }
                str = str + "DROP SEQUENCE IF EXISTS clientesid; ";
                // The start value is concatenated into the DDL as a plain integer.
                str = str + "CREATE SEQUENCE clientesid AS INT START WITH " + num2.ToString() + " INCREMENT BY 1; ";
                str = str + this.ClassC.FinSql("4-30032022");
                flag = this.ClassC.GuardarSpNube(str);
                if (flag)
                {
                    flag = this.ClassC.LlamarSpNube("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// MySQL counterpart: it turns cli_id into a plain non-null column, replaces the primary
        /// key with an ordinary index, and creates the clientesid sequence just past the current
        /// maximum id.
        /// </summary>
        public bool GuardarMy4_30032022()
        {
            string str = this.ClassC.InicioMy("upmy");
            // The maximum is read before the script changes anything, using the same rule as the
            // SQL Server method. For example, a maximum of 120 makes the sequence start at 121,
            // and a maximum of 0 makes it start at 0.
            string query = "SELECT MAX(cli_id) AS cli_id FROM clientes; ";
            int num = 0;
            int num2 = 0;
            if (claseTemporal.NubeAmazon)
            {
                num = this.ClassC.LeerIntNubeMy(query);
            }
            else
            {
                num = this.ClassC.LeerIntNube(query);
            }
            if (num > 0)
            {
                num2 = num + 1;
            }
            // CHANGE replaces the whole column definition, which removes any AUTO_INCREMENT
            // attribute. It must come before the primary key is dropped, because an AUTO_INCREMENT
            // column has to stay part of a key.
            str = str + "ALTER TABLE clientes CHANGE cli_id cli_id INT(11) NOT NULL; ";
            str = str + "ALTER TABLE clientes DROP INDEX IF EXISTS `PRIMARY`; ";
            // With the primary key gone, this non-unique index keeps lookups by cli_id indexed.
            str = str + "CREATE INDEX IF NOT EXISTS cli_id ON clientes(cli_id); ";
            str = str + "DROP SEQUENCE IF EXISTS clientesid; ";
            // NOCACHE makes every NEXTVAL update the stored sequence value instead of reserving a
            // cached block. Drop then create always resets the start to the value computed above.
            str = str + "CREATE SEQUENCE IF NOT EXISTS clientesid START WITH " + num2.ToString() + " INCREMENT BY 1 NOCACHE; ";
            str = str + this.ClassC.FinMy("4-30032022");
            bool flag = this.ClassC.GuardarSpNubeMy(str);
            if (flag)
            {
                flag = this.ClassC.LlamarSpNubeMy("upmy");
            }
            return flag;
        }

        /// <summary>
        /// Adds clientes.cli_numero on SQL Server and fills it with each client's id as text, using
        /// two separate procedures run one after the other.
        /// </summary>
        public bool GuardarSql4_05042022()
        {
            bool flag = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                // The first procedure only adds the column. It defaults to an empty string for
                // existing rows and is skipped if the column already exists.
                string str = this.ClassC.InicioSql("upsql");
                str = str + "IF NOT EXISTS ";
                str = str + "( ";
                str = str + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                str = str + "    WHERE [TABLE_NAME] = 'clientes' AND [COLUMN_NAME] = 'cli_numero' ";
                str = str + ") ";
                str = str + "BEGIN ";
                str = str + "    ALTER TABLE clientes ADD cli_numero NVARCHAR(30) NULL DEFAULT '' WITH VALUES; ";
                str = str + "END ";
                str = str + this.ClassC.FinSql("4-30032022");
                flag = this.ClassC.GuardarSpNube(str);
                if (flag)
                {
                    flag = this.ClassC.LlamarSpNube("upsql");
                }
            }
            // The fill is placed in a second procedure, created only after the first has run. SQL
            // Server checks the column names of an existing table when a procedure is created, so
            // an UPDATE on cli_numero would fail before the column exists.
            if (flag)
            {
                flag = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            }
            if (flag)
            {
                string str = this.ClassC.InicioSql("upsql");
                string query = "SELECT cli_id FROM clientes; ";
                // The empty DataTable is replaced by whichever reader claseTemporal.NubeAmazon
                // selects. A null result is handled by the check below.
                DataTable dataTable = new DataTable();
                if (claseTemporal.NubeAmazon)
                {
                    dataTable = this.ClassC.LeerTablaNubeMy(query);
                }
                else
                {
                    dataTable = this.ClassC.LeerTablaNube(query);
                }
                // When no client ids are read, the second procedure still runs with only its
                // header and trailer.
                if ((dataTable != null) && (dataTable.Rows.Count > 0))
                {
                    foreach (DataRow row in dataTable.Rows)
                    {
                        int valor = Convert.ToInt32(row["cli_id"]);
                        // The id is written as text into the new column. For example, client 42
                        // yields UPDATE clientes SET cli_numero = '42' WHERE cli_id = 42. The
                        // script grows by one statement per client.
                        str = str + "UPDATE clientes SET cli_numero = '" + valor.ToString() + "' WHERE cli_id = " + valor.ToString() + "; ";
                    }
                }
                str = str + this.ClassC.FinSql("4-05042022");
                flag = this.ClassC.GuardarSpNube(str);
                if (flag)
                {
                    flag = this.ClassC.LlamarSpNube("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// MySQL counterpart. It adds cli_numero right after cli_id and fills it in the same
        /// script, since all statements go into one upmy procedure.
        /// </summary>
        public bool GuardarMy4_05042022()
        {
            string str = this.ClassC.InicioMy("upmy");
            // The column is added without a default, so rows get a value only through the UPDATEs
            // generated below.
            str = str + "ALTER TABLE clientes ADD COLUMN IF NOT EXISTS cli_numero VARCHAR(30) AFTER cli_id; ";
            string query = "SELECT cli_id FROM clientes; ";
            DataTable dataTable = new DataTable();
            if (claseTemporal.NubeAmazon)
            {
                dataTable = this.ClassC.LeerTablaNubeMy(query);
            }
            else
            {
                dataTable = this.ClassC.LeerTablaNube(query);
            }
            // If the cloud read returns null or no rows, only the ADD COLUMN reaches the
            // procedure.
            if ((dataTable != null) && (dataTable.Rows.Count > 0))
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    int valor = Convert.ToInt32(row["cli_id"]);
                    // Same per-row fill as the SQL Server version. For example, client 7 gets
                    // cli_numero '7'.
                    str = str + "UPDATE clientes SET cli_numero = '" + valor.ToString() + "' WHERE cli_id = " + valor.ToString() + "; ";
                }
            }
            str = str + this.ClassC.FinMy("4-05042022");
            bool flag = this.ClassC.GuardarSpNubeMy(str);
            if (flag)
            {
                flag = this.ClassC.LlamarSpNubeMy("upmy");
            }
            return flag;
        }

        /// <summary>
        /// Adjusts the SQL Server payment-method catalog and adds three sales-environment settings.
        /// </summary>
        public bool GuardarSql4_11042022()
        {
            bool flag = this.ClassC.BorrarSpNube("DROP PROCEDURE IF EXISTS upsql;");
            if (flag)
            {
                string str = this.ClassC.InicioSql("upsql");
                // Catalog ids 21 and 22 are turned off for CFDI use, and then both are relabelled.
                str = str + "UPDATE cat33formadepago SET cat_activoencfdi = 0 WHERE cat_id IN(21,22); ";
                str = str + "UPDATE cat33formadepago SET cat_descripcionsat = 'APLICACION DE ANTICIPOS', cat_descripcioninterna = 'ANTICIPOS' WHERE cat_id = 21; ";
                str = str + "UPDATE cat33formadepago SET cat_descripcionsat = 'INTERMEDIARIO PAGOS', cat_descripcioninterna = 'PAGOS' WHERE cat_id = 22; ";
                // Rows 9001 to 9007 are deleted before being inserted again, so a rerun restores
                // them to these exact values instead of hitting duplicate keys.
                str = str + "DELETE FROM cat33formadepago WHERE cat_id IN(9001,9002,9003,9004,9005,9006,9007); ";
                // IDENTITY_INSERT lets the fixed ids below be written into the identity column. It
                // is switched off right after, because only one table per session may have it on.
                str = str + "SET IDENTITY_INSERT dbo.cat33formadepago ON; ";
                str = str + "INSERT INTO cat33formadepago(cat_id, cat_consecutivo, cat_clave, cat_descripcionsat, cat_descripcioninterna, cat_cargo, cat_idarticulocargo, cat_imagen, cat_activoenventa, cat_activoencfdi, cat_pinpad, cat_favorito, cat_status) VALUES ";
                // Each row carries the same flags: zero charge, no linked article, no image, and
                // both active flags at 0, with status 1. Only the key, clave and descriptions
                // differ.
                str = str + "(9001, 0, 'CREDITO', 'CREDITO', 'CREDITO', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
                str = str + "(9002, 0, 'APARTADO', 'APARTADO', 'APARTADO', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
                str = str + "(9003, 0, 'DOMICILIO', 'DOMICILIO', 'DOMICILIO', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
                str = str + "(9004, 0, 'AFAVOR', 'SALDO A FAVOR', 'SALDO A FAVOR', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
                str = str + "(9005, 0, 'CREDENCIAL', 'CREDENCIAL', 'CREDENCIAL', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
                str = str + "(9006, 0, 'BOLETO', 'BOLETO', 'BOLETO', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
                str = str + "(9007, 0, 'DEPBAN', 'DEPOSITO BANCARIO', 'DEPOSITO', 0.00, 0, NULL, 0, 0, 0, 0, 1); ";
                str = str + "SET IDENTITY_INSERT dbo.cat33formadepago OFF; ";
                // The guard tests only amb_automaticocobrarctecred. All three settings columns are
                // added together when it is missing and skipped together when it exists, each with
                // a default of 0 written into existing rows.
                str = str + "IF NOT EXISTS ";
                str = str + "( ";
                str = str + "    SELECT * FROM INFORMATION_SCHEMA.COLUMNS ";
                str = str + "    WHERE [TABLE_NAME] = 'ambienteventas' AND [COLUMN_NAME] = 'amb_automaticocobrarctecred' ";
                str = str + ") ";
                str = str + "BEGIN ";
                str = str + "    ALTER TABLE ambienteventas ADD amb_automaticocobrarctecred TINYINT NULL DEFAULT 0 WITH VALUES; ";
                str = str + "    ALTER TABLE ambienteventas ADD amb_valorctecred DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                str = str + "    ALTER TABLE ambienteventas ADD amb_valorcteboleto DECIMAL(12,2) NULL DEFAULT 0 WITH VALUES; ";
                str = str + "END ";
                str = str + this.ClassC.FinSql("4-11042022");
                flag = this.ClassC.GuardarSpNube(str);
                if (flag)
                {
                    flag = this.ClassC.LlamarSpNube("upsql");
                }
            }
            return flag;
        }

        /// <summary>
        /// MySQL counterpart of the catalog and settings changes. It has no guard blocks and relies
        /// on IF NOT EXISTS and on delete-then-insert to stay rerunnable.
        /// </summary>
        public bool GuardarMy4_11042022()
        {
            string str = this.ClassC.InicioMy("upmy");
            str = str + "UPDATE cat33formadepago SET cat_activoencfdi = 0 WHERE cat_id IN(21,22); ";
            str = str + "UPDATE cat33formadepago SET cat_descripcionsat = 'APLICACION DE ANTICIPOS', cat_descripcioninterna = 'ANTICIPOS' WHERE cat_id = 21; ";
            str = str + "UPDATE cat33formadepago SET cat_descripcionsat = 'INTERMEDIARIO PAGOS', cat_descripcioninterna = 'PAGOS' WHERE cat_id = 22; ";
            str = str + "DELETE FROM cat33formadepago WHERE cat_id IN(9001,9002,9003,9004,9005,9006,9007); ";
            // MySQL accepts explicit values in an AUTO_INCREMENT column, so no IDENTITY_INSERT
            // toggle is needed here, unlike the SQL Server version.
            str = str + "INSERT INTO cat33formadepago(cat_id, cat_consecutivo, cat_clave, cat_descripcionsat, cat_descripcioninterna, cat_cargo, cat_idarticulocargo, cat_imagen, cat_activoenventa, cat_activoencfdi, cat_pinpad, cat_favorito, cat_status) VALUES ";
            str = str + "(9001, 0, 'CREDITO', 'CREDITO', 'CREDITO', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
            str = str + "(9002, 0, 'APARTADO', 'APARTADO', 'APARTADO', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
            str = str + "(9003, 0, 'DOMICILIO', 'DOMICILIO', 'DOMICILIO', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
            str = str + "(9004, 0, 'AFAVOR', 'SALDO A FAVOR', 'SALDO A FAVOR', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
            str = str + "(9005, 0, 'CREDENCIAL', 'CREDENCIAL', 'CREDENCIAL', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
            str = str + "(9006, 0, 'BOLETO', 'BOLETO', 'BOLETO', 0.00, 0, NULL, 0, 0, 0, 0, 1), ";
            str = str + "(9007, 0, 'DEPBAN', 'DEPOSITO BANCARIO', 'DEPOSITO', 0.00, 0, NULL, 0, 0, 0, 0, 1); ";
            // amb_automaticocargarpreciocliente must already exist for this AFTER clause. Each
            // later column is placed after the one added before it.
            str = str + "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_automaticocobrarctecred TINYINT AFTER amb_automaticocargarpreciocliente; ";
            str = str + "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_valorctecred DECIMAL(12,2) AFTER amb_automaticocobrarctecred; ";
            str = str + "ALTER TABLE ambienteventas ADD COLUMN IF NOT EXISTS amb_valorcteboleto DECIMAL(12,2) AFTER amb_valorctecred; ";
            // These UPDATEs run on every execution and reset the three settings to zero on all
            // ambienteventas rows, including any values changed since the columns were first
            // added.
            str = str + "UPDATE ambienteventas SET amb_automaticocobrarctecred = 0; ";
            str = str + "UPDATE ambienteventas SET amb_valorctecred = 0.0; ";
            str = str + "UPDATE ambienteventas SET amb_valorcteboleto = 0.0; ";
            str = str + this.ClassC.FinMy("4-11042022");
            bool flag = this.ClassC.GuardarSpNubeMy(str);
            if (flag)
            {
                flag = this.ClassC.LlamarSpNubeMy("upmy");
            }
            return flag;
        }
    }
}
